/*
 * Holds editable settings as plain property bags: per-axis motion values for six axes (X, Y, W,
 * Z1, Z2, U), process and inspection values for bags and labels, project file names, and a bag
 * color enum. Each property wraps a private field and carries attributes for two consumers.
 * PropertyGrid-style editors read Browsable, ReadOnly, Category and DisplayName to group and label
 * entries. XmlSerializer reads XmlElement to pick the element name on save and load. No setter
 * validates or reacts to its value, and anything missing from a loaded file keeps its initializer
 * or the type default (0, false, null).
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace IVData
{
    //运动参数数据
    public class MotionPara
    {
        /// <summary>
        /// Every axis gets the same four settings: jog speed, working speed, dry-run speed and an
        /// axis number. The Chinese XmlElement text is the stored element name. Renaming it makes
        /// XmlSerializer skip the old element when loading an existing file, which leaves the value
        /// at 0. The Category string groups the four entries together in the editor.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("X轴参数"), DisplayName("X轴Jog速度"), XmlElement("X轴Jog速度")]
        public double JogVelX { get => dfJogVelX; set => dfJogVelX = value; }//jog速度
        /// <summary>
        /// No initializer, so a new instance or a file lacking this element reads 0.0.
        /// </summary>
        private double dfJogVelX;

        [Browsable(true), ReadOnly(false), Category("X轴参数"), DisplayName("X轴工作速度"), XmlElement("X轴工作速度")]
        public double WorkVelX { get => dfWorkVelX; set => dfWorkVelX = value; }//工作速度
        private double dfWorkVelX;

        [Browsable(true), ReadOnly(false), Category("X轴参数"), DisplayName("X轴空运行速度"), XmlElement("X轴空运行速度")]
        public double NullVelX { get => dfNullVelX; set => dfNullVelX = value; }//空运行速度
        private double dfNullVelX;

        /// <summary>
        /// Axis numbers are unchecked ints defaulting to 0, so a fresh instance gives all six axes
        /// the number 0 until values are loaded or entered.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("X轴参数"), DisplayName("X轴轴号"), XmlElement("X轴轴号")]
        public int AxisIdX { get => iAxisIdX; set => iAxisIdX = value; }//轴号
        private int iAxisIdX = 0;




        /// <summary>
        /// Mirrors the X block field for field, with only the Y prefix in Category, DisplayName and
        /// XmlElement changed. Element names must stay distinct across axes, since XmlSerializer
        /// rejects a type in which two members map to the same element name.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("Y轴参数"), DisplayName("Y轴Jog速度"), XmlElement("Y轴Jog速度")]
        public double JogVelY { get => dfJogVelY; set => dfJogVelY = value; }//jog速度
        private double dfJogVelY;

        [Browsable(true), ReadOnly(false), Category("Y轴参数"), DisplayName("Y轴工作速度"), XmlElement("Y轴工作速度")]
        public double WorkVelY { get => dfWorkVelY; set => dfWorkVelY = value; }//工作速度
        private double dfWorkVelY;

        [Browsable(true), ReadOnly(false), Category("Y轴参数"), DisplayName("Y轴空运行速度"), XmlElement("Y轴空运行速度")]
        public double NullVelY { get => dfNullVelY; set => dfNullVelY = value; }//空运行速度
        private double dfNullVelY;


        [Browsable(true), ReadOnly(false), Category("Y轴参数"), DisplayName("Y轴轴号"), XmlElement("Y轴轴号")]
        public int AxisIdY { get => iAxisIdY; set => iAxisIdY = value; }//轴号
        private int iAxisIdY = 0;




        /// <summary>
        /// W axis block, with the same layout and defaults as X and Y.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("W轴参数"), DisplayName("W轴Jog速度"), XmlElement("W轴Jog速度")]
        public double JogVelW { get => dfJogVelW; set => dfJogVelW = value; }//jog速度
        private double dfJogVelW;

        [Browsable(true), ReadOnly(false), Category("W轴参数"), DisplayName("W轴工作速度"), XmlElement("W轴工作速度")]
        public double WorkVelW { get => dfWorkVelW; set => dfWorkVelW = value; }//工作速度
        private double dfWorkVelW;

        [Browsable(true), ReadOnly(false), Category("W轴参数"), DisplayName("W轴空运行速度"), XmlElement("W轴空运行速度")]
        public double NullVelW { get => dfNullVelW; set => dfNullVelW = value; }//空运行速度
        private double dfNullVelW;


        [Browsable(true), ReadOnly(false), Category("W轴参数"), DisplayName("W轴轴号"), XmlElement("W轴轴号")]
        public int AxisIdW { get => iAxisIdW; set => iAxisIdW = value; }//轴号
        private int iAxisIdW = 0;





        /// <summary>
        /// Z1 and Z2 are separate axes, each with four elements of its own. The digit is part of
        /// every element name, so their stored values never collide.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("Z1轴参数"), DisplayName("Z1轴Jog速度"), XmlElement("Z1轴Jog速度")]
        public double JogVelZ1 { get => dfJogVelZ1; set => dfJogVelZ1 = value; }//jog速度
        private double dfJogVelZ1;

        [Browsable(true), ReadOnly(false), Category("Z1轴参数"), DisplayName("Z1轴工作速度"), XmlElement("Z1轴工作速度")]
        public double WorkVelZ1 { get => dfWorkVelZ1; set => dfWorkVelZ1 = value; }//工作速度
        private double dfWorkVelZ1;

        [Browsable(true), ReadOnly(false), Category("Z1轴参数"), DisplayName("Z1轴空运行速度"), XmlElement("Z1轴空运行速度")]
        public double NullVelZ1 { get => dfNullVelZ1; set => dfNullVelZ1 = value; }//空运行速度
        private double dfNullVelZ1;


        [Browsable(true), ReadOnly(false), Category("Z1轴参数"), DisplayName("Z1轴轴号"), XmlElement("Z1轴轴号")]
        public int AxisIdZ1 { get => iAxisIdZ1; set => iAxisIdZ1 = value; }//轴号
        private int iAxisIdZ1 = 0;






        [Browsable(true), ReadOnly(false), Category("Z2轴参数"), DisplayName("Z2轴Jog速度"), XmlElement("Z2轴Jog速度")]
        public double JogVelZ2 { get => dfJogVelZ2; set => dfJogVelZ2 = value; }//jog速度
        private double dfJogVelZ2;

        [Browsable(true), ReadOnly(false), Category("Z2轴参数"), DisplayName("Z2轴工作速度"), XmlElement("Z2轴工作速度")]
        public double WorkVelZ2 { get => dfWorkVelZ2; set => dfWorkVelZ2 = value; }//工作速度
        private double dfWorkVelZ2;

        [Browsable(true), ReadOnly(false), Category("Z2轴参数"), DisplayName("Z2轴空运行速度"), XmlElement("Z2轴空运行速度")]
        public double NullVelZ2 { get => dfNullVelZ2; set => dfNullVelZ2 = value; }//空运行速度
        private double dfNullVelZ2;


        [Browsable(true), ReadOnly(false), Category("Z2轴参数"), DisplayName("Z2轴轴号"), XmlElement("Z2轴轴号")]
        public int AxisIdZ2 { get => iAxisIdZ2; set => iAxisIdZ2 = value; }//轴号
        private int iAxisIdZ2 = 0;





        /// <summary>
        /// U axis block, the last of the six. Adding an axis means writing another four properties
        /// with new unique element names, because nothing here loops over axes.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("U轴参数"), DisplayName("U轴Jog速度"), XmlElement("U轴Jog速度")]
        public double JogVelU { get => dfJogVelU; set => dfJogVelU = value; }//jog速度
        private double dfJogVelU;

        [Browsable(true), ReadOnly(false), Category("U轴参数"), DisplayName("U轴工作速度"), XmlElement("U轴工作速度")]
        public double WorkVelU { get => dfWorkVelU; set => dfWorkVelU = value; }//工作速度
        private double dfWorkVelU;

        [Browsable(true), ReadOnly(false), Category("U轴参数"), DisplayName("U轴空运行速度"), XmlElement("U轴空运行速度")]
        public double NullVelU { get => dfNullVelU; set => dfNullVelU = value; }//空运行速度
        private double dfNullVelU;


        [Browsable(true), ReadOnly(false), Category("U轴参数"), DisplayName("U轴轴号"), XmlElement("U轴轴号")]
        public int AxisIdU { get => iAxisIdU; set => iAxisIdU = value; }//轴号
        private int iAxisIdU = 0;
    }

    //流程参数
    public class ProcessPara
    {
        /// <summary>
        /// The property named RobotOffsetZ is labelled and stored as the bag thickness in mm, with
        /// a 0.0 default. The element name 水袋厚度 is what ties it to saved files, so the C# name can
        /// change without affecting them.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("水袋"), DisplayName("水袋厚度(mm)"), XmlElement("水袋厚度")]
        public double RobotOffsetZ { get => _RobotOffsetZ; set => _RobotOffsetZ = value; }
        private double _RobotOffsetZ = 0.0;



        /// <summary>
        /// BagWidth is labelled and stored as bag length, and BagHeight as bag width. ErrorWidth
        /// and ErrorHeight follow the same pairing, as length tolerance and width tolerance.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("水袋"), DisplayName("水袋长度(mm)"), XmlElement("水袋长度")]
        public double BagWidth { get => _BagWidth; set => _BagWidth = value; }
        private double _BagWidth;

        [Browsable(true), ReadOnly(false), Category("水袋"), DisplayName("水袋宽度(mm)"), XmlElement("水袋宽度")]
        public double BagHeight { get => _BagHeight; set => _BagHeight = value; }//水袋高度
        private double _BagHeight;

        /// <summary>
        /// Tolerances are kept in mm exactly as entered, with no sign or range check in this class.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("水袋"), DisplayName("长度允许误差(mm)"), XmlElement("长度允许误差")]
        public double ErrorWidth { get => _ErrorWidth; set => _ErrorWidth = value; }//长度允许误差
        private double _ErrorWidth;

        [Browsable(true), ReadOnly(false), Category("水袋"), DisplayName("宽度允许误差(mm)"), XmlElement("宽度允许误差")]
        public double ErrorHeight { get => _ErrorHeight; set => _ErrorHeight = value; }//宽度允许误差
        private double _ErrorHeight;

        /// <summary>
        /// The element names here are the bare words 长度 and 偏移. No other member of this class may
        /// reuse them, even under a different category.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("标签"), DisplayName("长度(mm)"), XmlElement("长度")]
        public double LabelLenY { get => _LabelLenY; set => _LabelLenY = value; }
        private double _LabelLenY;

        [Browsable(true), ReadOnly(false), Category("标签"), DisplayName("偏移(mm)"), XmlElement("偏移")]
        public double LabelOffsetY { get => _LabelOffsetY; set => _LabelOffsetY = value; }
        private double _LabelOffsetY;

        /// <summary>
        /// X and Y compensation in mm plus an angle, all starting at 0.0. That is also what a file
        /// lacking these elements yields.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("贴标补偿"), DisplayName("偏移X(mm)"), XmlElement("贴标偏移X")]
        public double LabelingOffsetX { get => _LabelingOffsetX; set => _LabelingOffsetX = value; }
        private double _LabelingOffsetX = 0.0;

        [Browsable(true), ReadOnly(false), Category("贴标补偿"), DisplayName("偏移Y(mm)"), XmlElement("贴标偏移Y")]
        public double LabelingOffsetY { get => _LabelingOffsetY; set => _LabelingOffsetY = value; }
        private double _LabelingOffsetY = 0.0;

        [Browsable(true), ReadOnly(false), Category("贴标补偿"), DisplayName("偏移角度"), XmlElement("贴标偏移角度")]
        public double LabelingOffsetR { get => _LabelingOffsetR; set => _LabelingOffsetR = value; }
        private double _LabelingOffsetR = 0.0;

        /// <summary>
        /// BottomLight is labelled 顶部光源 in the 颜色 category, is stored under that element name, and
        /// defaults to false.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("颜色"), DisplayName("顶部光源"), XmlElement("顶部光源")]
        public bool BottomLight { get => _BottomLight; set => _BottomLight = value; }
        private bool _BottomLight;




        /// <summary>
        /// Match1, Match2 and Match3 are the name, concentration and capacity switches per their
        /// labels, and they form one group with MatchSize and MatchColor. All five default to
        /// false. The leading A sorts this category ahead of the Chinese-named ones when the grid
        /// orders categories alphabetically.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("A判定启用"), DisplayName("名称"), XmlElement("名称判定")]
        public bool Match1 { get => _Match1; set => _Match1 = value; }
        private bool _Match1;

        [Browsable(true), ReadOnly(false), Category("A判定启用"), DisplayName("浓度"), XmlElement("浓度判定")]
        public bool Match2 { get => _Match2; set => _Match2 = value; }//浓度匹配
        private bool _Match2;

        [Browsable(true), ReadOnly(false), Category("A判定启用"), DisplayName("容量"), XmlElement("容量判定")]
        public bool Match3 { get => _Match3; set => _Match3 = value; }
        private bool _Match3;

        [Browsable(true), ReadOnly(false), Category("A判定启用"), DisplayName("尺寸"), XmlElement("尺寸判定")]
        public bool MatchSize { get => _MatchSize; set => _MatchSize = value; }//尺寸判定
        private bool _MatchSize;

        [Browsable(true), ReadOnly(false), Category("A判定启用"), DisplayName("颜色"), XmlElement("颜色判定")]
        public bool MatchColor { get => _MatchColor; set => _MatchColor = value; }//颜色匹配
        private bool _MatchColor = false;



        /// <summary>
        /// XmlSerializer writes an enum as its member name text, such as Red. Renaming a member
        /// therefore makes existing files fail to load that value. The default is Red, the enum's 0
        /// value.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("颜色"), DisplayName("水袋颜色"), XmlElement("水袋颜色")]
        public eBagColor BagColor { get => _BagColor; set => _BagColor = value; }
        private eBagColor _BagColor;

        [Browsable(true), ReadOnly(false), Category("颜色"), DisplayName("颜色面积(像素)"), XmlElement("颜色面积")]
        public double AreaColor { get => _AreaColor; set => _AreaColor = value; }
        private double _AreaColor;

        /// <summary>
        /// Units come only from the labels: AreaColor is in pixels and AreaColorError in percent.
        /// Neither is range-checked here.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("颜色"), DisplayName("面积占比(%)"), XmlElement("面积占比")]
        public double AreaColorError { get => _AreaColorError; set => _AreaColorError = value; }
        private double _AreaColorError;

        [Browsable(true), ReadOnly(false), Category("模板"), DisplayName("间距关系允许误差(mm)"), XmlElement("间距关系允许误差")]
        public double ErrorMatchDistance { get => _ErrorMatchDistance; set => _ErrorMatchDistance = value; }//间距关系允许误差
        private double _ErrorMatchDistance;

        /// <summary>
        /// The flag named stop_ErrorMatchDistance is labelled as the switch that enables the
        /// spacing check, and it defaults to false.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("模板"), DisplayName("间距关系启动"), XmlElement("间距关系启动")]
        public bool stop_ErrorMatchDistance { get => _stop_ErrorMatchDistance; set => _stop_ErrorMatchDistance = value; }//间距关系启用
        private bool _stop_ErrorMatchDistance = false;

        /// <summary>
        /// Colour enhancement value in the 颜色 category, defaulting to 0.0 with no range given here.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("颜色"), DisplayName("颜色增强"), XmlElement("颜色增强")]
        public double AreaColor_Super { get => _AreaColor_Super; set => _AreaColor_Super = value; }
        private double _AreaColor_Super;

    }





    /// <summary>
    /// Project location plus a set of fixed file names. Only Path and FileName are properties, so
    /// only they appear in a property grid.
    /// </summary>
    public class ProjectPara
    {
        /// <summary>
        /// Strings default to null, so Path and FileName are null until set or loaded.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("文件"), DisplayName("工程路径"), XmlElement("工程路径")]
        public string Path { get => path; set => path = value; }
        private string path;

        [Browsable(true), ReadOnly(false), Category("文件"), DisplayName("工程文件路径"), XmlElement("工程文件路径")]
        public string FileName { get => fileName; set => fileName = value; }
        private string fileName;


        /// <summary>
        /// XmlSerializer also writes public fields, under their field names since none carries
        /// XmlElement. PropertyGrid lists only properties, so these names appear in a saved file
        /// but not in the editor. A loaded file overrides the initializer values shown here.
        /// </summary>
        public string comName = "com.xml";
        public string camWaferFile = "wafer.xml";
        public string camNormalFile = "normal.xml";
        public string camMircoFile = "mirco.xml";
        public string camConcentricFile = "concentric.xml";

        public string axisFile = "axis.xml";

        public string process = "process.xml";
        public string MtechParam = "Mtech.xml";
        public string laserCtrl = "laserCtrl.xml";

        public string XtechParam = "Xtech.xml";
        public string YtechParam = "Ytech.xml";

        public string visionFile1 = "_name.xml";
        public string visionFile2 = "_capacity.xml";
        public string visionFile3 = "_strength.xml";
        public string visionFile4 = "vision4.xml";
    }

    /// <summary>
    /// Has no members, so serializing it produces an empty element.
    /// </summary>
    public class SysPara
    {
    }

    /// <summary>
    /// 水袋颜色
    /// </summary>
    public enum eBagColor
    {
        /// <summary>
        /// Member order fixes the underlying values 0, 1 and 2. Reordering changes integer casts
        /// and the default, but not the stored XML text.
        /// </summary>
        Red, Green, Blue
    }



}
