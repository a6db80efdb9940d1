/*
 * Holds three independent pieces of machine configuration: laser and cutting settings, a map of IO
 * names to ACS IO names, and light controller settings. The two settings classes are plain
 * property bags whose attributes let a PropertyGrid show and edit them and let XmlSerializer store
 * them under Chinese element names. IoXml moves the IO map between config\io.xml and a Device:
 * save builds the whole document from two dictionaries and overwrites the file, and Load reads it
 * back into the Device's output and input dictionaries. The classes share no state.
 */
using System.Collections.Generic;

using System.Xml;

using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Xml.Schema;

namespace IVData
{
    /// <summary>
    /// Each private field is exposed by a public property that only stores and returns it, with no
    /// range check, conversion or change notification, so any value typed into the grid or read
    /// from XML is kept as is.
    /// </summary>
    public class DirectionTechnology
    {
        /// <summary>
        /// None of these fields has an initializer, so they start at false or zero; if a settings
        /// file read by XmlSerializer lacks an element, that property keeps this default.
        /// </summary>
        private bool IsOpenLaser1;
        private bool IsOpenLaser2;
        /// <summary>
        /// The A fields back the properties displayed as laser 1 and the B fields back laser 2;
        /// each laser has frequency, pulse width and power.
        /// </summary>
        private double DfLaserFrequencyA;
        private double DfLaserPlsWidthA;
        private double DfLaserPowerA;
        private double DfLaserFrequencyB;
        private double DfLaserPlsWidthB;
        private double DfLaserPowerB;
        /// <summary>
        /// A second set of the same three values per laser, shown under the 斜裂线 names in the grid.
        /// </summary>
        private double DfLaserFrequencyCrackA;
        private double DfLaserPlsWidthCrackA;
        private double DfLaserPowerCrackA;
        private double DfLaserFrequencyCrackB;
        private double DfLaserPlsWidthCrackB;
        private double DfLaserPowerCrackB;
        private double CutLineExtend;
        private bool TestCrack;
        /// <summary>
        /// Holds an int even though its property carries a b prefix.
        /// </summary>
        private int TestCrackOffsetLineIndex;
        private double FocusOffset;

        /// <summary>
        /// Twenty separate fields rather than an array, because each one needs its own property and
        /// its own XML element name; adding a 21st means adding both a field and a property with a
        /// new 纠偏行号 element name.
        /// </summary>
        private int CorrectiveLine1;
        private int CorrectiveLine2;
        private int CorrectiveLine3;
        private int CorrectiveLine4;
        private int CorrectiveLine5;
        private int CorrectiveLine6;
        private int CorrectiveLine7;
        private int CorrectiveLine8;
        private int CorrectiveLine9;
        private int CorrectiveLine10;
        private int CorrectiveLine11;
        private int CorrectiveLine12;
        private int CorrectiveLine13;
        private int CorrectiveLine14;
        private int CorrectiveLine15;
        private int CorrectiveLine16;
        private int CorrectiveLine17;
        private int CorrectiveLine18;
        private int CorrectiveLine19;
        private int CorrectiveLine20;

        /// <summary>
        /// Browsable(true) with ReadOnly(false) makes the property editable in a PropertyGrid,
        /// Category groups it there and DisplayName labels it. XmlElement sets the element name
        /// used when serialized, so changing that text stops existing files from filling this
        /// property.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("是否使用激光1")]
        [XmlElement("是否使用激光1")]
        public bool bIsOpenLaser1
        {
            // Setter and getter pass the value straight through, so a PropertyGrid edit takes
            // effect immediately on this object.
            set { IsOpenLaser1 = value; }
            get { return IsOpenLaser1; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("是否使用激光2")]
        [XmlElement("是否使用激光2")]
        public bool bIsOpenLaser2
        {
            set { IsOpenLaser2 = value; }
            get { return IsOpenLaser2; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("激光1频率")]
        [XmlElement("激光1频率")]
        public double dfLaserFrequencyA
        {
            set { DfLaserFrequencyA = value; }
            get { return DfLaserFrequencyA; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("激光1脉宽")]
        [XmlElement("激光1脉宽")]
        public double dfLaserPlsWidthA
        {
            set { DfLaserPlsWidthA = value; }
            get { return DfLaserPlsWidthA; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("激光1功率")]
        [XmlElement("激光1功率")]
        public double dfLaserPowerA
        {
            set { DfLaserPowerA = value; }
            get { return DfLaserPowerA; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("激光2频率")]
        [XmlElement("激光2频率")]
        public double dfLaserFrequencyB
        {
            set { DfLaserFrequencyB = value; }
            get { return DfLaserFrequencyB; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("激光2脉宽")]
        [XmlElement("激光2脉宽")]
        public double dfLaserPlsWidthB
        {
            set { DfLaserPlsWidthB = value; }
            get { return DfLaserPlsWidthB; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("激光2功率")]
        [XmlElement("激光2功率")]
        public double dfLaserPowerB
        {
            set { DfLaserPowerB = value; }
            get { return DfLaserPowerB; }
        }

        /// <summary>
        /// Crack line laser 1 settings, kept apart from the ordinary laser 1 values above; nothing
        /// here ties them together.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("斜裂线激光1频率")]
        [XmlElement("斜裂线激光1频率")]
        public double dfLaserFrequencyCrackA
        {
            set { DfLaserFrequencyCrackA = value; }
            get { return DfLaserFrequencyCrackA; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("斜裂线激光1脉宽")]
        [XmlElement("斜裂线激光1脉宽")]
        public double dfLaserPlsWidthCrackA
        {
            set { DfLaserPlsWidthCrackA = value; }
            get { return DfLaserPlsWidthCrackA; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("斜裂线激光1功率")]
        [XmlElement("斜裂线激光1功率")]
        public double dfLaserPowerCrackA
        {
            set { DfLaserPowerCrackA = value; }
            get { return DfLaserPowerCrackA; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("斜裂线激光2频率")]
        [XmlElement("斜裂线激光2频率")]
        public double dfLaserFrequencyCrackB
        {
            set { DfLaserFrequencyCrackB = value; }
            get { return DfLaserFrequencyCrackB; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("斜裂线激光2脉宽")]
        [XmlElement("斜裂线激光2脉宽")]
        public double dfLaserPlsWidthCrackB
        {
            set { DfLaserPlsWidthCrackB = value; }
            get { return DfLaserPlsWidthCrackB; }
        }

        /// <summary>
        /// Last of the twelve laser values in the 激光 category; the properties that follow fall
        /// under 加工.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("激光")]
        [DisplayName("斜裂线激光2功率")]
        [XmlElement("斜裂线激光2功率")]
        public double dfLaserPowerCrackB
        {
            set { DfLaserPowerCrackB = value; }
            get { return DfLaserPowerCrackB; }
        }

        /// <summary>
        /// Double with no unit or sign check; negative values are stored unchanged.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("加工")]
        [DisplayName("切割线延长")]
        [XmlElement("切割线延长")]
        public double dCutLineExtend
        {
            set { CutLineExtend = value; }
            get { return CutLineExtend; }
        }

        /// <summary>
        /// Bool flag in the 加工 category; it only stores the value and does nothing when changed.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("加工")]
        [DisplayName("是否切斜裂线")]
        [XmlElement("是否切斜裂线")]
        public bool bTestCrack
        {
            set { TestCrack = value; }
            get { return TestCrack; }
        }

        /// <summary>
        /// Int despite the b prefix; any integer, including negative ones, is accepted and stored.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("加工")]
        [DisplayName("斜裂线偏移行号")]
        [XmlElement("斜裂线偏移行号")]
        public int bTestCrackOffsetLineIndex
        {
            set { TestCrackOffsetLineIndex = value; }
            get { return TestCrackOffsetLineIndex; }
        }

        /// <summary>
        /// Double despite the b prefix.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("加工")]
        [DisplayName("焦点偏移")]
        [XmlElement("焦点偏移")]
        public double bFocusOffset
        {
            set { FocusOffset = value; }
            get { return FocusOffset; }
        }

        /// <summary>
        /// First of twenty int properties in the 纠偏 category; all twenty follow the same pattern
        /// and differ only in their number.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号1")]
        [XmlElement("纠偏行号1")]
        public int iCorrectiveLine1
        {
            set { CorrectiveLine1 = value; }
            get { return CorrectiveLine1; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号2")]
        [XmlElement("纠偏行号2")]
        public int iCorrectiveLine2
        {
            set { CorrectiveLine2 = value; }
            get { return CorrectiveLine2; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号3")]
        [XmlElement("纠偏行号3")]
        public int iCorrectiveLine3
        {
            set { CorrectiveLine3 = value; }
            get { return CorrectiveLine3; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号4")]
        [XmlElement("纠偏行号4")]
        public int iCorrectiveLine4
        {
            set { CorrectiveLine4 = value; }
            get { return CorrectiveLine4; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号5")]
        [XmlElement("纠偏行号5")]
        public int iCorrectiveLine5
        {
            set { CorrectiveLine5 = value; }
            get { return CorrectiveLine5; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号6")]
        [XmlElement("纠偏行号6")]
        public int iCorrectiveLine6
        {
            set { CorrectiveLine6 = value; }
            get { return CorrectiveLine6; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号7")]
        [XmlElement("纠偏行号7")]
        public int iCorrectiveLine7
        {
            set { CorrectiveLine7 = value; }
            get { return CorrectiveLine7; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号8")]
        [XmlElement("纠偏行号8")]
        public int iCorrectiveLine8
        {
            set { CorrectiveLine8 = value; }
            get { return CorrectiveLine8; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号9")]
        [XmlElement("纠偏行号9")]
        public int iCorrectiveLine9
        {
            set { CorrectiveLine9 = value; }
            get { return CorrectiveLine9; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号10")]
        [XmlElement("纠偏行号10")]
        public int iCorrectiveLine10
        {
            set { CorrectiveLine10 = value; }
            get { return CorrectiveLine10; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号11")]
        [XmlElement("纠偏行号11")]
        public int iCorrectiveLine11
        {
            set { CorrectiveLine11 = value; }
            get { return CorrectiveLine11; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号12")]
        [XmlElement("纠偏行号12")]
        public int iCorrectiveLine12
        {
            set { CorrectiveLine12 = value; }
            get { return CorrectiveLine12; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号13")]
        [XmlElement("纠偏行号13")]
        public int iCorrectiveLine13
        {
            set { CorrectiveLine13 = value; }
            get { return CorrectiveLine13; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号14")]
        [XmlElement("纠偏行号14")]
        public int iCorrectiveLine14
        {
            set { CorrectiveLine14 = value; }
            get { return CorrectiveLine14; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号15")]
        [XmlElement("纠偏行号15")]
        public int iCorrectiveLine15
        {
            set { CorrectiveLine15 = value; }
            get { return CorrectiveLine15; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号16")]
        [XmlElement("纠偏行号16")]
        public int iCorrectiveLine16
        {
            set { CorrectiveLine16 = value; }
            get { return CorrectiveLine16; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号17")]
        [XmlElement("纠偏行号17")]
        public int iCorrectiveLine17
        {
            set { CorrectiveLine17 = value; }
            get { return CorrectiveLine17; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号18")]
        [XmlElement("纠偏行号18")]
        public int iCorrectiveLine18
        {
            set { CorrectiveLine18 = value; }
            get { return CorrectiveLine18; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号19")]
        [XmlElement("纠偏行号19")]
        public int iCorrectiveLine19
        {
            set { CorrectiveLine19 = value; }
            get { return CorrectiveLine19; }
        }

        /// <summary>
        /// Twentieth and last correction line; its element name 纠偏行号20 must stay unique within the
        /// class for XmlSerializer.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("纠偏")]
        [DisplayName("纠偏行号20")]
        [XmlElement("纠偏行号20")]
        public int iCorrectiveLine20
        {
            set { CorrectiveLine20 = value; }
            get { return CorrectiveLine20; }
        }
    }

    /// <summary>
    /// Reads and writes the IO name map as XML: each Node element carries a genre attribute for
    /// direction and two child elements holding the IO name and the ACS IO name.
    /// </summary>
    public class IoXml
    {
        /// <summary>
        /// Relative path, resolved against the process working directory at call time, not
        /// necessarily the folder of the executable.
        /// </summary>
        string path = "config\\io.xml";
        /// <summary>
        /// Must match the folder part of path, because save creates only this folder before
        /// writing.
        /// </summary>
        string dirct = "config";

        /// <summary>
        /// Adds mappings from the file into d.output and d.input. It never clears them, so entries
        /// already present and absent from the file stay.
        /// </summary>
        public void Load(Device d)
        {
            // Without the file, Load returns and leaves d untouched.
            if (!File.Exists(path))
                return;

            XmlDocument xmldoc = new XmlDocument();
            // Opens the file read-only and closes it as soon as parsing ends. Malformed XML throws
            // out of Load before any mapping is added.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                xmldoc.Load(stream);
            }

            // The XPath is taken from the document node, so it matches only Node children of a
            // root named IOInfo; a file with another root yields no nodes.
            foreach (XmlNode node in xmldoc.SelectNodes("IOInfo/Node"))
            {
                // A Node missing the genre attribute or either child element throws
                // NullReferenceException here. Mappings from earlier nodes are already added by
                // then.
                string genre = node.Attributes["genre"].Value;
                string name = node["IO名字"].InnerText;
                string acsName = node["ACS_IO名字"].InnerText;

                // genre 输出 goes to output and 输入 to input; any other genre is skipped. The indexer
                // overwrites, so for two output nodes both named X with ACS names A then B,
                // output[X] ends as B.
                if (genre == "输出")
                    d.output[name] = acsName;
                else if (genre == "输入")
                    d.input[name] = acsName;
            }
        }

        /// <summary>
        /// Writes both dictionaries to config\io.xml, replacing the previous file. Its element and
        /// attribute names must stay in step with Load.
        /// </summary>
        public void save(Dictionary<string, string> output, Dictionary<string, string> input)
        {
            // When both dictionaries are empty the method returns before writing, so the old file
            // stays on disk and a later Load restores its mappings. A null argument throws here.
            if (output.Count == 0 && input.Count == 0)
                return;

            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;
            // The declaration names gb2312 as the document encoding.
            xmldecl = xmldoc.CreateXmlDeclaration("1.0", "gb2312", null);
            xmldoc.AppendChild(xmldecl);
            // Root element IOInfo in no namespace, which is what Load's XPath expects.
            XmlElement subxml1 = xmldoc.CreateElement("", "IOInfo", "");
            xmldoc.AppendChild(subxml1);

            // Outputs are written first, then inputs, each in the dictionary's enumeration order;
            // Load does not depend on this order.
            foreach (KeyValuePair<string, string> i in output)
            {
                // Returns the same root element, subxml1, on every pass.
                XmlNode root = xmldoc.SelectSingleNode("IOInfo");
                XmlElement node = xmldoc.CreateElement("Node");
                // The genre text must equal the literal Load compares against, or the node is
                // skipped on reading.
                node.SetAttribute("genre", "输出");

                XmlElement subxml = xmldoc.CreateElement("IO名字");
                subxml.InnerText = i.Key;
                node.AppendChild(subxml);
                // The variable is reused for the second child; both children go into the same Node
                // in the order IO name, then ACS IO name.
                subxml = xmldoc.CreateElement("ACS_IO名字");
                subxml.InnerText = i.Value;
                node.AppendChild(subxml);

                root.AppendChild(node);
            }

            // Same layout as the output loop, differing only in the genre value.
            foreach (KeyValuePair<string, string> i in input)
            {
                XmlNode root = xmldoc.SelectSingleNode("IOInfo");
                XmlElement node = xmldoc.CreateElement("Node");
                node.SetAttribute("genre", "输入");

                XmlElement subxml = xmldoc.CreateElement("IO名字");
                subxml.InnerText = i.Key;
                node.AppendChild(subxml);
                subxml = xmldoc.CreateElement("ACS_IO名字");
                subxml.InnerText = i.Value;
                node.AppendChild(subxml);

                root.AppendChild(node);
            }

            // XmlDocument.Save does not create missing directories and would throw
            // DirectoryNotFoundException.
            if (!System.IO.Directory.Exists(dirct))
            {
                //如果不存在就创建config文件夹
                System.IO.Directory.CreateDirectory(dirct);
            }

            // Overwrites any existing file at path with the document built above.
            xmldoc.Save(path);
        }
    }

    /// <summary>
    /// Settings for one light controller: its address, its channel, and a current and brightness
    /// pair for each of four views. Like DirectionTechnology, each property only stores and returns
    /// its field and carries attributes for a PropertyGrid and XmlSerializer.
    /// </summary>
    public class LightCtrl_Param
    {
        /// <summary>
        /// Address and channel are plain ints with no range check; no initializer, so both start at
        /// zero.
        /// </summary>
        private int iAddress;
        private int iChannel;
        /// <summary>
        /// The four views are FullView, Coarse, Rectify and Coaxial, whose display names begin 全景,
        /// 低倍, 高倍 and 同轴; each view has a Current and a LightValue field.
        /// </summary>
        private double dfCurrent_FullView;
        private double dfLightValue_FullView;
        private double dfCurrent_Coarse;
        private double dfLightValue_Coarse;
        private double dfCurrent_Rectify;
        private double dfLightValue_Rectify;
        private double dfCurrent_Coaxial;
        private double dfLightValue_Coaxial;

        /// <summary>
        /// All ten properties share the single category 光源控制器参数, so the grid shows them in one
        /// group.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("光源控制器地址")]
        [XmlElement("光源控制器地址")]
        public int Address
        {
            set { iAddress = value;  }
            get { return iAddress; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("光源控制器通道")]
        [XmlElement("光源控制器通道")]
        public int Channel
        {
            set { iChannel = value; }
            get { return iChannel; }
        }

        /// <summary>
        /// The Current properties are labeled 功率 in the grid and the LightValue properties 亮度.
        /// Their XmlElement names match their DisplayName text, so renaming one for display also
        /// changes the stored element name.
        /// </summary>
        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("全景功率")]
        [XmlElement("全景功率")]
        public double Current_FullView
        {
            set { dfCurrent_FullView = value; }
            get { return dfCurrent_FullView; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("全景亮度")]
        [XmlElement("全景亮度")]
        public double LightValue_FullView
        {
            set { dfLightValue_FullView = value; }
            get { return dfLightValue_FullView; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("低倍功率")]
        [XmlElement("低倍功率")]
        public double Current_Coarse
        {
            set { dfCurrent_Coarse = value; }
            get { return dfCurrent_Coarse; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("低倍亮度")]
        [XmlElement("低倍亮度")]
        public double LightValue_Coarse
        {
            set { dfLightValue_Coarse = value; }
            get { return dfLightValue_Coarse; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("高倍功率")]
        [XmlElement("高倍功率")]
        public double Current_Rectify
        {
            set { dfCurrent_Rectify = value; }
            get { return dfCurrent_Rectify; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("高倍亮度")]
        [XmlElement("高倍亮度")]
        public double LightValue_Rectify
        {
            set { dfLightValue_Rectify = value; }
            get { return dfLightValue_Rectify; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("同轴功率")]
        [XmlElement("同轴功率")]
        public double Current_Coaxial
        {
            set { dfCurrent_Coaxial = value; }
            get { return dfCurrent_Coaxial; }
        }

        [Browsable(true), ReadOnly(false)]
        [Category("光源控制器参数")]
        [DisplayName("同轴亮度")]
        [XmlElement("同轴亮度")]
        public double LightValue_Coaxial
        {
            // Last property; like the others it accepts any double, including negative values.
            set { dfLightValue_Coaxial = value; }
            get { return dfLightValue_Coaxial; }
        }
    }
}
