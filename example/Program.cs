/*
 * Round-trips device IO wiring and serial settings through files. The output and input name-to-pin
 * maps are saved by IoXml and loaded into a fresh Device. Then a ComPara is written with
 * XmlSerializer and read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using IVData;

namespace IVData.Example
{
    class Program
    {
        static void Main()
        {
            Device device = new Device();
            device.output["激光开关"] = "OUT0";
            device.output["吹气"] = "OUT1";
            device.input["急停"] = "IN3";
            new IoXml().save(device.output, device.input);

            Device loaded = new Device();
            // Load fills the new Device's own maps, so the loops print what came back from the
            // file rather than the in-memory originals.
            new IoXml().Load(loaded);
            foreach (KeyValuePair<string, string> io in loaded.output)
                Console.WriteLine("输出 " + io.Key + " = " + io.Value);
            foreach (KeyValuePair<string, string> io in loaded.input)
                Console.WriteLine("输入 " + io.Key + " = " + io.Value);

            ComPara com = new ComPara { Laser = ComPort.COM3, LaserBaudRate = ComBaudRate._9600 };
            XmlSerializer serializer = new XmlSerializer(typeof(ComPara));
            // The same name serves both write and read, so the file is created, then reopened for
            // the round trip.
            string comFile = loaded.projectPara.comName;
            using (FileStream stream = File.Create(comFile))
                serializer.Serialize(stream, com);
            using (FileStream stream = File.OpenRead(comFile))
                com = (ComPara)serializer.Deserialize(stream);
            Console.WriteLine("激光器串口号 = " + com.Laser + ", 激光器波特率 = " + com.LaserBaudRate);
        }
    }
}
