/*
 * Packs either a folder tree or a single file into a zip archive with SharpZipLib at compression
 * level 9. CompressFolder opens the output archive and hands the stream to CompressDirectory.
 * CompressDirectory writes each file of a directory as an entry, then recurses into
 * subdirectories, passing the relative path down as the prefix for entry names. Both public
 * methods return false, rather than throwing, when the source is missing or any exception occurs.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace SoltaTix
{
    public static class ZipHelper
    {
        // 压缩文件夹
        public static bool CompressFolder(string folderPath, string zipPath)
        {
            try
            {
                // A missing folder returns false before File.Create runs, so no archive file is
                // created.
                if (Directory.Exists(folderPath))
                {
                    using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipPath)))
                    {
                        zipStream.SetLevel(9);
                        // Without a trailing separator, as CompressDirectory's entry names expect.
                        CompressDirectory(folderPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), zipStream, "");
                        // Finish writes the zip central directory, which the archive needs in
                        // order to be read.
                        zipStream.Finish();
                        zipStream.Close();
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        // 压缩文件夹的子方法
        private static void CompressDirectory(string path, ZipOutputStream zipStream, string parentPath)
        {
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                // The entry name is the file path relative to path, and the +1 skips the
                // separator; for example, path "C:\data" and file "C:\data\a.txt" give "a.txt".
                string entryName = file.Substring(path.Length + 1);
                if (parentPath != "")
                {
                    // Prefixing the parent's relative path keeps nested files in place, so "a.txt"
                    // inside "sub" is stored as "sub\a.txt".
                    entryName = Path.Combine(parentPath, entryName);
                }
                ZipEntry entry = new ZipEntry(entryName);
                zipStream.PutNextEntry(entry);
                using (FileStream fs = File.OpenRead(file))
                {
                    byte[] buffer = new byte[4096];
                    int bytesRead;
                    while ((bytesRead = fs.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        zipStream.Write(buffer, 0, bytesRead);
                    }
                }
            }

            // Subfolders are handled after this folder's files. Only files become entries, so an
            // empty directory adds nothing to the archive.
            string[] directories = Directory.GetDirectories(path);
            foreach (string directory in directories)
            {
                string entryName = directory.Substring(path.Length + 1);
                if (parentPath != "")
                {
                    entryName = Path.Combine(parentPath, entryName);
                }
                CompressDirectory(directory, zipStream, entryName);
            }
        }

        // 压缩文件
        public static bool CompressFile(string sourceFile, string zipedFile)
        {
            try
            {
                if (!File.Exists(sourceFile))
                {
                    return false;
                }

                // The entry is named without its extension, so "report.txt" is stored as "report".
                string fileName = Path.GetFileNameWithoutExtension(sourceFile); // 获取待压缩文件的名称（不带后缀）
                FileStream streamToZip = new FileStream(sourceFile, FileMode.Open, FileAccess.Read); // 待压缩文件
                FileStream zipFile = File.Create(zipedFile); // 创建压缩文件
                ZipOutputStream zipStream = new ZipOutputStream(zipFile); // 用压缩文件创建ZipOutputStream
                ZipEntry zipEntry = new ZipEntry(fileName); // 创建zip实体
                zipStream.PutNextEntry(zipEntry); // 通知以下数据属于已命名的实体
                zipStream.SetLevel(9); // 设置压缩水平
                byte[] buffer = new byte[4096]; // 将待压缩文件读入临时缓冲区
                int sizeRead = streamToZip.Read(buffer, 0, buffer.Length);
                zipStream.Write(buffer, 0, sizeRead); // 将缓冲区数据写入打压缩实体
                // The loop keeps reading until the running total reaches the file length; with
                // full 4096-byte reads, a 10000-byte file totals 4096, 8192, then 10000.
                while (sizeRead < streamToZip.Length)
                {
                    int sizeReadnext = streamToZip.Read(buffer, 0, buffer.Length);
                    zipStream.Write(buffer, 0, sizeReadnext);
                    sizeRead += sizeReadnext;
                }

                // Finish writes the central directory before the output stream is closed.
                zipStream.Finish();
                zipStream.Close();
                streamToZip.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
