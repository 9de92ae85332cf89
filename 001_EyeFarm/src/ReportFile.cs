/*
 * Keeps a bounded text log in which each new entry, stamped with local time to the millisecond,
 * goes at the top of the file. Every write reads the whole file into memory, prepends the new
 * line, cuts the list down to MaxLines and then rewrites the file from scratch. As a result the
 * newest line comes first and the oldest ones fall off the bottom. The synchronous and async
 * writers follow the same steps; the async one only awaits the line reads and writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace EyeFarm
{
    //****************************************
    // ファイルロギングクラス
    //****************************************
    public class ReportFile
    {
        // ファイル名
        public string FileName { get; internal set; }

        // 最大行
        public int MaxLines { get; internal set; } = 512;

        //****************************************
        // 構築
        //****************************************
        public ReportFile(string fileName, int maxLines = 512)
        {
            FileName = fileName;

            // MaxLines must lie in 16..1024 inclusive, so 15 or 1025 throws here. FileName is
            // already set at that point, but the object never reaches the caller when the check
            // fails.
            if (16 > maxLines || 1024 < maxLines)
            {
                throw new ArgumentException();
            }
            MaxLines = maxLines;
        }

        //****************************************
        // ログの書き込み
        //****************************************
        public bool WriteLog(string text)
        {
            bool results = false;
            // The file is read and written as Shift_JIS, so existing lines come back unchanged
            // only if they are in that encoding.
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");

            List<string> list = new List<string>();

            // Any exception from opening, reading, encoding or writing ends the call in the empty
            // catch below and is not passed to the caller.
            try
            {
                // ファイルを開く
                using (FileStream fs = new FileStream(this.FileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    // ストリームを開く
                    using (StreamReader sr = new StreamReader(fs, sjisEnc))
                    {
                        string line = string.Empty;
                        // OpenOrCreate turns a missing file into an empty one, so the first call
                        // reads no lines and the list starts empty.
                        while ((line = sr.ReadLine()) != null)
                        {
                            list.Add(line);
                        }
                        sr.Close();
                    }
                }

                DateTime nowTime = DateTime.Now;
                // Index 0 puts the newest entry first; each line is the timestamp, then "->", then
                // the text.
                list.Insert(0, nowTime.ToString("yyyy/MM/dd HH:mm:ss.fff") + "->" + text);

                // 最大数以上は削除
                if (this.MaxLines < list.Count)
                {
                    // Keeps the first MaxLines entries and drops the tail. With MaxLines 512 and a
                    // file already holding 512 lines, the list has 513 after the insert, so index
                    // 512 and count 1 remove only the oldest line.
                    int index = this.MaxLines;
                    int count = list.Count - this.MaxLines;
                    list.RemoveRange(index, count);
                }

                // ファイルを開く
                using (FileStream fs = new FileStream(this.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    // ストリームを開く
                    using (StreamWriter sw = new StreamWriter(fs, sjisEnc))
                    {
                        // The second open uses FileMode.Create, which truncates the file, so the
                        // trimmed list replaces the old content completely instead of overwriting
                        // only its start.
                        foreach (string var in list)
                        {
                            sw.WriteLine(var);
                        }
                        sw.Close();
                    }
                    fs.Close();
                }
            }
            catch (Exception) { }

            return results;
        }

        //****************************************
        // ログの書き込み Async版
        //****************************************
        public async Task<bool> WriteLogAsync(string text)
        {
            bool results = false;
            Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");

            List<string> list = new List<string>();

            try
            {
                // ファイルを開く
                FileStream fs = new FileStream(this.FileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                // The same fs variable is reused for the write stream below; each using block
                // disposes the instance it was given at that point.
                using (fs)
                {
                    // ストリームを開く
                    using (StreamReader sr = new StreamReader(fs, sjisEnc))
                    {
                        string line = string.Empty;
                        // Lines are awaited one at a time; the resulting content and trimming
                        // match WriteLog exactly.
                        while ((line = await sr.ReadLineAsync()) != null)
                        {
                            list.Add(line);
                        }
                        sr.Close();
                    }
                }

                DateTime nowTime = DateTime.Now;
                list.Insert(0, nowTime.ToString("yyyy/MM/dd HH:mm:ss.fff") + "->" + text);

                // 最大数以上は削除
                if (this.MaxLines < list.Count)
                {
                    int index = this.MaxLines;
                    int count = list.Count - this.MaxLines;
                    list.RemoveRange(index, count);
                }

                // ファイルを開く
                fs = new FileStream(this.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                using (fs)
                {
                    // ストリームを開く
                    using (StreamWriter sw = new StreamWriter(fs, sjisEnc))
                    {
                        foreach (string var in list)
                        {
                            // Each awaited write goes into the StreamWriter's buffer; Close below
                            // flushes it to the file before fs is closed.
                            await sw.WriteLineAsync(var);
                        }
                        sw.Close();
                    }
                    fs.Close();
                }
            }
            catch (Exception) { }

            return results;
        }
    }
}
