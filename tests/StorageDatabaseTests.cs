using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Storage_Database;

namespace Tests
{
    public static class StorageDatabaseTests
    {
        [Test]
        public static void SavedModuleLoadsBackWithLabelsOrWithNone()
        {
            string path = System.IO.Path.GetTempFileName();
            foreach (List<string> labels in new[] { new List<string> { "标题", "内容" }, null })
            {
                StorModule mod = new StorModule();
                mod.ModuleName = "文章";
                mod.DBType = "MySql";
                mod.InsertDBStr = "insert into a values('[标签:标题]')";
                mod.Description = "说明";
                mod.LabelName = labels;
                XlhSave.SerializeModule(path, mod);
                StorModule loaded = XlhSave.DeserializeModule(path);
                Assert.Equal("文章|MySql|insert into a values('[标签:标题]')|说明", loaded.ModuleName + "|" + loaded.DBType + "|" + loaded.InsertDBStr + "|" + loaded.Description);
                Assert.Equal(labels == null ? null : "标题,内容", loaded.LabelName == null ? null : string.Join(",", loaded.LabelName));
            }
        }

        [Test]
        public static void FileNamingAnotherTypeIsRefused()
        {
            string path = System.IO.Path.GetTempFileName();
            using (FileStream stream = File.Create(path))
                new BinaryFormatter().Serialize(stream, new ArrayList { "x" });
            SerializationException e = Assert.Throws<SerializationException>(() => XlhSave.DeserializeModule(path));
            Assert.True(e.Message.Contains("System.Collections.ArrayList"), e.Message);
        }
    }
}
