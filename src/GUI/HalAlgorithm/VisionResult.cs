/*
 * Holds the output of one vision tool run as a serializable record. It stores position and angle
 * fields for a fixed affine frame and for the result, along with match count and score, scale,
 * circle and distance measurements, a pass flag, text and report objects, and image pixel values.
 * VisionResult carries one circleResult and a list of them for ring measurements, and ToolType
 * tags the kind of tool. Every property only reads or writes its backing field, so meaning comes
 * from whoever fills and reads the record.
 */
using System;
using System.Collections.Generic;

namespace ZenviNo
{
    //结果类型
    [Serializable]
    public class VisionResult
    {
        /// <summary>
        /// The body runs after the field initializers below, so its assignments win. Report starts
        /// as a new object rather than the null its initializer gives, and the circle result and
        /// both lists are replaced by fresh empty instances.
        /// </summary>
        public VisionResult()
        {
            _projectId = 0;
            // -9999 is the start value for ModelNum and the six row, column and angle fields. A
            // reader comparing against it, for example Q_ROW == -9999, can tell an unwritten
            // position from a real 0. The other numeric fields start at 0 and cannot be told apart
            // that way.
            _modelnum = -9999;
            _tooltype = ToolType.None;
            _F_ROW = -9999;
            _F_COL = -9999;
            _F_Angle = -9999;
            _Q_ROW = -9999;
            _Q_COL = -9999;
            _Angle = -9999;
            _Socre = 0;
            _Scale = 0;
            _Radius = 0;
            _Diameter = 0;
            Q_Width = 0;
            Q_Height = 0;
            // str starts null while Strlist starts empty, so readers must null-check str but can
            // add to Strlist at once.
            _str = null;
            _ResuleCheck = false;
            _Distance = 0;
            _Pscale = 0;
            _imagepix = 0;
            _imagepiy = 0;
            _circular = 0;
            _circleresult = new circleResult();
            _circleresults = new List<circleResult>();
            _report = new object();
            _listreport = new List<object>();
            _Strlist = new List<string>();
        }
        /// <summary>
        /// With the class marked Serializable, a binary serializer records the private field names
        /// such as _Width rather than the property names. Renaming a backing field changes the
        /// stored shape of any saved result.
        /// </summary>
        private double _Width;
        public double Q_Width { get => _Width; set => _Width = value; }
        private double _Height;
        public double Q_Height { get => _Height; set => _Height = value; }
        private int _projectId;
        //工程ID
        public int ProjectId
        {
            get
            {
                return _projectId;
            }
            set
            {
                _projectId = value;
            }
        }
        private int _modelnum;
        //模板匹配个数
        public int ModelNum
        {
            get
            {
                return _modelnum;
            }
            set
            {
                _modelnum = value;
            }
        }
       
   
        private ToolType _tooltype;
        //工具类型
        public ToolType Tooltype
        {
            get
            {
                return _tooltype;
            }
            set
            { _tooltype = value; }
        }
   
        /// <summary>
        /// The F_ fields and the Q_ fields are independent. Nothing here derives one from the
        /// other, so writing the result position leaves the fixed affine values at whatever they
        /// held.
        /// </summary>
        private double _F_ROW;
        //固定矩阵仿射 ROW
        public double F_ROW
        {
            get
            {
                return _F_ROW;
            }
            set
            {
                _F_ROW = value;
            }
        }
        private double _F_COL;
        //固定矩阵仿射 COL
        public double F_COL
        {
            get
            {
                return _F_COL;
            }
            set
            {
                _F_COL = value;
            }
        }
        private double _F_Angle;
        //固定矩阵仿射 Angle
        public double F_Angle
        {
            get
            {
                return _F_Angle;
            }
            set
            {
                _F_Angle = value;
            }
        }
        private double _Q_ROW;
        //结果输出 ROW
        public double Q_ROW
        {
            get
            {
                return _Q_ROW;
            }
            set
            {
                _Q_ROW = value;
            }
        }
        private double _Q_COL;
        //结果输出 COL
        public double Q_COL
        {
            get
            {
                return _Q_COL;
            }
            set
            {
                _Q_COL = value;
            }
        }
        /// <summary>
        /// Q_Angle is backed by _Angle and Q_Socre by _Socre, not by Q_-prefixed field names.
        /// </summary>
        private double _Angle;
     
        //结果输出 Angle
        public double Q_Angle
        {
            get
            {
                return _Angle;
            }
            set
            {
                _Angle = value;
            }
        }
        private double _Socre;
       
        //结果输出 Score
        public double Q_Socre
        {
            get
            {
                return _Socre;
            }
            set
            {
                _Socre = value;
            }
        }
        private double _Scale;
        //结果输出 缩放系数 
        public double Q_Scale
        {
            get
            {
                return _Scale;
            }
            set
            {
                _Scale = value;
            }
        }
        /// <summary>
        /// Q_Pscale is a separate field from Q_Scale, and both start at 0. Setting one leaves the
        /// other untouched.
        /// </summary>
        private double _Pscale;
        //结果输出 缩放系数 
        public double Q_Pscale
        {
            get
            {
                return _Pscale;
            }
            set
            {
                _Pscale = value;
            }
        }
        private double _Radius;
        //结果输出 Radius
        public double Radius
        {
            get
            {
                return _Radius;
            }
            set
            {
                _Radius = value;
            }
        }
        private double _Diameter;
        //结果输出 Diameter
        public double Diameter
        {
            get
            {
                return _Diameter;
            }
            set
            {
                _Diameter = value;
            }
        }
        /// <summary>
        /// Circleresult holds one measurement and Circleresults a list. The class does not keep
        /// them in step, so filling the list leaves Circleresult unchanged.
        /// </summary>
        circleResult _circleresult = new circleResult();
        //结果输出 Circleresult
        public circleResult Circleresult { get => _circleresult; set => _circleresult = value; }
        //结果输出 Circleresults
        List<circleResult> _circleresults = new List<circleResult>();
        public List<circleResult> Circleresults { get => _circleresults; set => _circleresults = value; }
        //结果输出 报告类型
        object _report = null;
        /// <summary>
        /// Report and Listreport accept any object, so readers must cast to whatever type the
        /// producing tool stored. The setters accept null, which would replace the non-null values
        /// the constructor gives.
        /// </summary>
        public object Report { get => _report; set => _report = value; }
        List<object> _listreport = new List<object>();
        public List<object> Listreport { get => _listreport; set => _listreport = value; }
        private string _str;
        //结果输出 Str
        public string str
        {
            get
            {
                return _str;
            }
            set
            {
                _str = value;
            }
        }
        private double _Distance;
        //结果输出 Distance
        public double Distance
        {
            get
            {
                return _Distance;
            }
            set
            {
                _Distance = value;
            }
        }
        private bool _ResuleCheck;
        /// <summary>
        /// Defaults to false, so a result that is never explicitly set reads as false.
        /// </summary>
        public bool ResuleCheck
        {
            get
            {
                return _ResuleCheck;
            }
            set
            {
                _ResuleCheck = value;
            }
        }
        //图像采集像素
        private double _imagepix;
        /// <summary>
        /// Image_piX and Image_piY are plain stored values starting at 0. Nothing in this class
        /// converts between pixels and other units with them.
        /// </summary>
        public double Image_piX
        {
            get
            {
                return _imagepix;
            }
            set
            {
                _imagepix = value;
            }
        }
        private double _imagepiy;
        public double Image_piY
        {
            get
            {
                return _imagepiy;
            }
            set
            {
                _imagepiy = value;
            }
        }
        private double _circular;
        public double Circular
        {
            get
            {
                return _circular;
            }
            set
            {
                _circular = value;
            }
        }
        List<string> _Strlist = new List<string>();
        /// <summary>
        /// The setter replaces the whole list, so a reader holding the old reference will not see
        /// later additions.
        /// </summary>
        public List<string> Strlist { get => _Strlist; set => _Strlist = value; }
    }
    [Serializable]
    public class circleResult
    {
        /// <summary>
        /// All numeric fields start at 0, and the five lists below start null. A consumer must
        /// create each list before adding to it, and must null-check them when reading a
        /// circleResult that was never filled.
        /// </summary>
        public double circleCenterDist = 0;
        public double innerCircleX = 0;
        public double innerCircleY = 0;
        public double innerCircleRadius = 0;
        public double innerCircular = 0;
        public double outterCircleX = 0;
        public double outterCircleY = 0;
        public double outterCircleRadius = 0;
        public double outterCircular = 0;
        public double _meanRingWidth = 0;
        public double _minRingWidth = 0;
        public double _maxRingWidth = 0;
        /// <summary>
        /// Nothing here keeps the five lists at the same length. Code pairing entries by index must
        /// check the counts itself.
        /// </summary>
        public List<double> _lstRingWidth = null;
        public List<double> _lstStartX = null;
        public List<double> _lstStartY = null;
        public List<double> _lstEndX = null;
        public List<double> _lstEndY = null;
    }
    //算子类型
    [Serializable]
    public enum ToolType
    {
        /// <summary>
        /// Members take values 0, 1, 2 and onward in declaration order, with None as 0 and the
        /// default for an unassigned ToolType. Inserting or reordering members shifts the number of
        /// every later member and changes any value stored as a number. Appending new members, or
        /// renaming an UnknowN slot, keeps existing numbers.
        /// </summary>
        None, SDK_Halcon,Match,FindLine,FindCircle,FindElipse, CreateROI,QRCode,
        LLIntersect, CreateLine,SaveImage,ShowImage,RatioCalib,SelfCalibration,HalconEn,
        Delytime,VBscript, MeasureLine,CreatePiont,CreatePtoPiont,Cscript,DataShow,ImagePreprocessing,
        MeasureCalib,CalibTool, OutputVar,Savedata,OneDimensionalcalib,Distancepl,EthernetReceive,Ethernetsend,EyeHandCalib,
        BlobAnalyse,ApplyTrans,DataCheck, IfElse,File,DataIn,DataOut,OneDimension,Intensity,RegionOperat,
        FitCircle,Cycle,AffineImage,VectorAffrine,ResultOut,ImageAnd,ImageOpera,ShowStr,Posecorrect,
        CircleAOI,FindModels,FindNccs,Valueopera,Robot,CkCollid,Agcheck,MatchImage,Rematrix,
        /// <summary>
        /// The UnknowN members are ordinary values like the rest; no code shown treats them
        /// specially.
        /// </summary>
        Heightmeasure,ROIList,AngleLine,CalibToolPlane,Unknow0,Unknow1, Unknow2, Unknow3, Unknow4, Unknow5, Unknow6, Unknow7,Unknow8,Unknow9,
        Unknow10,Unknow11,Unknow12
    };
}
