/*
 * Example for the Storage_Database library: saves a StorModule built from the arguments (or sample
 * values) with XlhSave.SerializeModule, loads the file back with DeserializeModule and prints it.
 * Usage: Storage_Database.Example.exe [file] [name] [dbtype] [insert] [description] [label,label...]
 */
using System;
using System.Collections.Generic;
using System.IO;
using Storage_Database;

namespace Storage_Database.Example
{
    class Program
    {
        static void Main(string[] args)
        {
            string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "example.stor");
            StorModule mod = new StorModule();
            mod.ModuleName = args.Length > 1 ? args[1] : "文章";
            mod.DBType = args.Length > 2 ? args[2] : "Access";
            mod.InsertDBStr = args.Length > 3 ? args[3] : "insert into Article(Title,Content) values('[标签:标题]','[标签:内容]')";
            mod.Description = args.Length > 4 ? args[4] : "示例模型";
            mod.LabelName = new List<string>((args.Length > 5 ? args[5] : "标题,内容").Split(','));

            XlhSave.SerializeModule(path, mod);
            StorModule loaded = XlhSave.DeserializeModule(path);

            Console.WriteLine("saved to:    " + path);
            Console.WriteLine("ModuleName:  " + loaded.ModuleName);
            Console.WriteLine("DBType:      " + loaded.DBType);
            Console.WriteLine("InsertDBStr: " + loaded.InsertDBStr);
            Console.WriteLine("Description: " + loaded.Description);
            Console.WriteLine("LabelName:   " + string.Join(", ", loaded.LabelName));
        }
    }
}
