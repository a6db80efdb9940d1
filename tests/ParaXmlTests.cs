/*
 * Tests the parameter classes two ways: an in-memory XmlSerializer round trip and TypeDescriptor
 * metadata. ComPara and ProcessPara values survive Save then Load, and the XML elements carry
 * Chinese names. The laser port property exposes its category and a converter that parses text
 * into the enum.
 */
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Xml.Serialization;
using IVData;
using Xunit;

namespace IVData.Tests
{
    public class ParaXmlTests
    {
        /// <summary>
        /// Serializes to a string instead of a file, so nothing is left on disk and the element
        /// names can be checked directly in the text.
        /// </summary>
        static string Save<T>(T para)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, para);
            return writer.ToString();
        }

        static T Load<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ParameterSetsSaveUnderChineseNamesAndLoadBack()
        {
            ComPara com = new ComPara
            {
                Laser = ComPort.COM3,
                LaserBaudRate = ComBaudRate._115200,
                LaserParity = Parity.Even,
                LaserStopBits = StopBits.One
            };
            string xml = Save(com);
            // Checking the raw XML shows the element name differs from the property name Laser,
            // and the enum is written as its name.
            Assert.Contains("<激光器串口号>COM3</激光器串口号>", xml);

            ComPara loaded = Load<ComPara>(xml);
            Assert.Equal(ComPort.COM3, loaded.Laser);
            Assert.Equal(ComBaudRate._115200, loaded.LaserBaudRate);
            Assert.Equal(Parity.Even, loaded.LaserParity);
            Assert.Equal(StopBits.One, loaded.LaserStopBits);

            ProcessPara process = new ProcessPara { BagColor = eBagColor.Blue, BagWidth = 120.5 };
            ProcessPara loadedProcess = Load<ProcessPara>(Save(process));
            Assert.Equal(eBagColor.Blue, loadedProcess.BagColor);
            Assert.Equal(120.5, loadedProcess.BagWidth);

            // A freshly constructed ComPara writes COM1 for the scanner port, so this is the value
            // an unset scanner port serializes to.
            Assert.Contains("<扫描枪串口号>COM1</扫描枪串口号>", Save(new ComPara()));
        }

        [Fact]
        public void PropertyGridShowsLaserPortUnderItsCategoryAndConvertsText()
        {
            // Single throws unless exactly one property has this display name, so a duplicate or
            // missing label fails the test.
            PropertyDescriptor port = TypeDescriptor.GetProperties(new ComPara())
                .Cast<PropertyDescriptor>()
                .Single(p => p.DisplayName == "激光器串口号");

            Assert.Equal("激光器参数", port.Category);
            // The converter must turn the text "COM3" into the ComPort member, not just accept
            // enum values.
            Assert.Equal(ComPort.COM3, port.Converter.ConvertFrom("COM3"));
        }
    }
}
