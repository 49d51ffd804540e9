using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CALVITOR.BLL.Tests.Reports
{
    /// <summary>
    /// The files the program ships beside itself for the reports (Ixveren's Resources/HTML: templates and
    /// chart page; Assets/Images/Logos), copied into the program's folder of this test process, and
    /// the folders App finds them in (App.AppTemplatesExportationPath, AppLogosImagesPath, AppTempPath).
    /// Assets/Images/launchImage.png, the Excel logo, is not shipped here: GenerateExcelReport draws
    /// it with System.Drawing, whose GDI+ this machine lacks, and skips it when the file is missing.
    /// </summary>
    public static class ReportFiles
    {
        public static readonly string Templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "HTML");
        public static readonly string Logos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", "Images", "Logos");
        public static readonly string Temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "Temp");

        static ReportFiles()
        {
            string views = Views();
            foreach (var (from, to) in new[] { (Path.Combine(views, "Resources", "HTML"), Templates), (Path.Combine(views, "Assets", "Images", "Logos"), Logos) })
            {
                Directory.CreateDirectory(to);
                foreach (string file in Directory.GetFiles(from))
                    File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            Directory.CreateDirectory(Temp);
        }

        private static string Views([CallerFilePath] string source = "")
        {
            return Enumerable.Range(0, 6).Select(i => Path.Combine(Path.GetDirectoryName(source), string.Concat(Enumerable.Repeat("../", i)), "Ixveren"))
                .First(Directory.Exists);
        }
    }
}
