using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Text;


using ITC81DB_0H.Forms;


using System.Xml.Serialization;




namespace ITC81DB_0H
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            try
            {
                // Only exceptions that escape the form's message loop reach the handler below;
                // Main returns after the handler finishes. An exception from an event handler is
                // thrown on, so that it leaves the loop where the loop would otherwise go on (Mono).
                Application.ThreadException += (sender, args) => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(args.Exception).Throw();
                Application.Run(new FormMain());
            }
            catch (Exception e)
            {
                bool isExistsDirectory = false;
                bool isExistsFile = false;

                string str = "";
                string strLogFile = "";
                FileInfo fileInfo;
                DirectoryInfo dirInfo;

                DateTime now = DateTime.Now;

                // The name follows yyyyMMdd_HHmmss, so reports sort by time and two crashes in the
                // same second share one file.
                strLogFile = string.Format("SD Card/DataBackup/{0:yyyyMMdd_HHmmss}.txt", now);
                str = e.ToString();

                dirInfo = new DirectoryInfo("SD Card/DataBackup/");
                isExistsDirectory = dirInfo.Exists;
                // The folder is created on first use so the writer below can open a file inside
                // it.
                if (!isExistsDirectory) dirInfo.Create();

                fileInfo = new FileInfo(strLogFile);
                isExistsFile = fileInfo.Exists;

                // Append mode keeps any earlier report in the same file; each entry is a timestamp
                // line, then the exception text, then a line break.
                StreamWriter sw = new StreamWriter(strLogFile, true, System.Text.Encoding.UTF8);

                sw.WriteLine(now.ToString("yyyy-MM-dd HH:mm:ss"));
                sw.Write(str);
                sw.WriteLine();
                sw.Close();

                // The exception text is shown only after it has been written to the card.
                MessageBox.Show(str);
            }
        }
    }

}
