/*
 * Checks IoXml round trips: saved output and input maps come back equal in a new Device, and
 * saving two empty maps writes no file, so Load leaves existing entries alone.
 */
using System.Collections.Generic;
using System.IO;
using IVData;
using Xunit;

namespace IVData.Tests
{
    public class IoXmlTests
    {
        const string path = "config\\io.xml";

        [Fact]
        public void SavedMapsLoadBackIntoTheirOwnMaps()
        {
            Device saved = new Device();
            saved.output["激光开关"] = "OUT0";
            saved.output["吹气"] = "OUT1";
            saved.input["急停"] = "IN3";
            new IoXml().save(saved.output, saved.input);

            Device loaded = new Device();
            // This stale value under an existing key shows that Load replaces it. The Equal
            // asserts compare whole dictionaries, so extra keys would also fail.
            loaded.output["吹气"] = "旧值";
            new IoXml().Load(loaded);

            Assert.Equal(saved.output, loaded.output);
            Assert.Equal(saved.input, loaded.input);
        }

        [Fact]
        public void EmptyMapsWriteNoFileAndLoadLeavesMapsAsTheyAre()
        {
            // Deleting first keeps earlier runs from leaving a file behind; the test expects IoXml
            // to use this relative path.
            File.Delete(path);
            new IoXml().save(new Dictionary<string, string>(), new Dictionary<string, string>());
            Assert.False(File.Exists(path));

            Device d = new Device();
            d.input["急停"] = "IN3";
            new IoXml().Load(d);
            Assert.Equal("IN3", d.input["急停"]);
            Assert.Empty(d.output);
        }
    }
}
