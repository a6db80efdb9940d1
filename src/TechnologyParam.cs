/*
 * Holds communication, run-mode, robot compensation, command-address and heartbeat settings,
 * edited in a property grid and saved with XmlSerializer. Each property only wraps a private
 * field. XmlElement fixes the stored element name, and the other attributes set grouping and
 * labels. Values missing from a loaded file keep the field initializer: 0 for ports, false for
 * flags, null for strings, and 91.00 for the tool length.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace IVData
{
    /// <summary>
    /// 工艺参数
    /// </summary>
    public class TechnologyParam
    {
        /// <summary>
        /// The address is a free string with no format check, and the port defaults to 0. The PLC
        /// and robot entries share display labels, so only their prefixed element names keep them
        /// distinct in the file.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("PLC"), DisplayName("IP地址"), XmlElement("PLC-IP地址")]
        public string IPaddr_PLC { get => _IPaddr_PLC; set => _IPaddr_PLC = value; }
        private string _IPaddr_PLC;

        [Browsable(true), ReadOnly(false), Category("PLC"), DisplayName("端口"), XmlElement("PLC-端口")]
        public int IPPort_PLC { get => _IPPort_PLC; set => _IPPort_PLC = value; }
        private int _IPPort_PLC = 0;



        [Browsable(true), ReadOnly(false), Category("机械手"), DisplayName("IP地址"), XmlElement("机械手IP地址")]
        public string IPaddr_ROBOT { get => _IPaddr_ROBOT; set => _IPaddr_ROBOT = value; }
        private string _IPaddr_ROBOT;

        [Browsable(true), ReadOnly(false), Category("机械手"), DisplayName("端口"), XmlElement("机械手端口")]
        public int IPPort_ROBOT { get => _IPPort_ROBOT; set => _IPPort_ROBOT = value; }
        private int _IPPort_ROBOT = 0;




        [Browsable(true), ReadOnly(false), Category("流程"), DisplayName("调试模式"), XmlElement("调试模式")]
        public bool IsDebugMode { get => _IsDebugMode; set => _IsDebugMode = value; }
        private bool _IsDebugMode = false;

        /// <summary>
        /// The leading A sorts this category ahead of the Chinese-named ones in an alphabetically
        /// ordered grid. Both auto flags default to false.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("A启动"), DisplayName("自动运行"), XmlElement("自动运行")]
        public bool IsAutoRun { get => _IsAutoRun; set => _IsAutoRun = value; }
        private bool _IsAutoRun = false;

        [Browsable(true), ReadOnly(false), Category("A启动"), DisplayName("自动切换工程"), XmlElement("自动切换工程")]
        public bool IsAutoMatchProject { get => _IsAutoMatchProject; set => _IsAutoMatchProject = value; }
        private bool _IsAutoMatchProject = false;

        [Browsable(true), ReadOnly(false), Category("流程"), DisplayName("只保存NG图片"), XmlElement("只保存NG图片")]
        public bool SaveNGOnly { get => _SaveNGOnly; set => _SaveNGOnly = value; }
        private bool _SaveNGOnly;



        [Browsable(true), ReadOnly(false), Category("机械手补偿"), DisplayName("使用九点校正"), XmlElement("使用九点校正")]
        public bool Use9Correct { get => _Use9Correct; set => _Use9Correct = value; }
        private bool _Use9Correct = false;



        /// <summary>
        /// Angle compensation defaulting to 0, stored under 角度补偿.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("机械手角度"), DisplayName("角度补偿"), XmlElement("角度补偿")]
        public double RobotOffsetU { get => _RobotOffsetU; set => _RobotOffsetU = value; }
        private double _RobotOffsetU = 0;


        [Browsable(true), ReadOnly(false), Category("机械手工具"), DisplayName("具长"), XmlElement("具长")]
        public double TOOLS_CENTY { get => _TOOLS_CENTY; set => _TOOLS_CENTY = value; }
        /// <summary>
        /// The only nonzero default in this class: a fresh instance, or a file without 具长, yields
        /// 91.00.
        /// </summary>
        private double _TOOLS_CENTY = 91.00;


        /// <summary>
        /// Command addresses are kept as strings and stay null until set, with no format check
        /// here.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("指令地址"), DisplayName("完成指令地址"), XmlElement("完成指令地址")]
        public string CptAddr { get => _CptAddr; set => _CptAddr = value; }
        private string _CptAddr;

        [Browsable(true), ReadOnly(false), Category("指令地址"), DisplayName("心跳地址"), XmlElement("心跳地址")]
        public string HeardAddr { get => _HeardAddr; set => _HeardAddr = value; }
        private string _HeardAddr;


        /// <summary>
        /// A plain int defaulting to 0. No unit is stated in this class.
        /// </summary>
        [Browsable(true), ReadOnly(false), Category("心跳"), DisplayName("心跳周期"), XmlElement("心跳周期")]
        public int HeardCycle { get => _HeardCycle; set => _HeardCycle = value; }
        private int _HeardCycle;







    }
}
