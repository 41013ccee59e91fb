/*
 * The file work of the WebCms forms: reading System/encoding.txt, listing the module files of a
 * folder, and opening, deleting, testing and moving files.
 */
using System.Collections.Generic;
using System.IO;

namespace WebCms
{
    public class FileControl
    {
        /// <summary>
        /// 文件的各行, 空行除外
        /// </summary>
        public List<string> readFile(string path)
        {
            List<string> lines = new List<string>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim() != string.Empty)
                {
                    lines.Add(line.Trim());
                }
            }
            return lines;
        }

        /// <summary>
        /// 文件夹中的模块文件(.cwr): 文本为不带扩展名的文件名, 值为完整路径
        /// </summary>
        public List<ListItem> getChildFileInfo(string path)
        {
            List<ListItem> items = new List<ListItem>();
            string[] files = Directory.GetFiles(path, "*.cwr");
            System.Array.Sort(files);
            foreach (string file in files)
            {
                items.Add(new ListItem(file, Path.GetFileNameWithoutExtension(file)));
            }
            return items;
        }

        /// <summary>
        /// 用系统关联的程序打开文件或网址. Mono's shell execute on Unix does not hand a document or
        /// an address on to the desktop's opener, so there it goes to xdg-open directly, with the
        /// path's backslashes as separators.
        /// </summary>
        public void OpenFile(string path)
        {
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + path.Replace('\\', '/') + "\"");
            else
                System.Diagnostics.Process.Start(path);
        }

        public void DeleteFile(string path)
        {
            File.Delete(path);
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// 移动文件; overwrite 为 true 时先删除已有的目标文件
        /// </summary>
        public void MoveFile(string sourcePath, string destPath, bool overwrite)
        {
            if (overwrite && File.Exists(destPath))
            {
                File.Delete(destPath);
            }
            File.Move(sourcePath, destPath);
        }
    }
}
