// Stands in for the netDxf library, which no registry here serves: only what MainClass calls.
using System;
using System.IO;
namespace netDxf.Header
{
    public enum DxfVersion { AutoCad2000 = 1015 }
    public class HeaderVariables { public DxfVersion AcadVer; }
}
namespace netDxf
{
    public class DxfDocument
    {
        string[] lines;
        int versionLine;
        public Header.HeaderVariables DrawingVariables = new Header.HeaderVariables();
        public static DxfDocument Load(string path)
        {
            DxfDocument doc = new DxfDocument();
            doc.lines = File.ReadAllLines(path);
            doc.versionLine = Array.FindIndex(doc.lines, l => l.Trim() == "$ACADVER") + 2;
            String value = doc.versionLine > 1 && doc.versionLine < doc.lines.Length ? doc.lines[doc.versionLine].Trim() : "";
            int number;
            if (!value.StartsWith("AC") || !int.TryParse(value.Substring(2), out number) || number < 1015)
                throw new NotSupportedException(path);
            doc.DrawingVariables.AcadVer = (Header.DxfVersion)number;
            return doc;
        }
        public void Save(string path)
        {
            // Unlike netDxf, which writes the whole drawing from its objects, this stub rewrites
            // only the version line of the loaded text.
            lines[versionLine] = "AC" + (int)DrawingVariables.AcadVer;
            File.WriteAllLines(path, lines);
        }
    }
}
