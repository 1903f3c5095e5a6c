/*
 * Rewrites the DXF file named by the first argument as an AutoCAD 2000 file at a fixed temp path,
 * and falls back to a plain copy when that fails.
 */
using System;
using netDxf;
using System.IO;
namespace netDxf
{
    class MainClass
    {
        static void Main(string[] args) {
             if(args.Length > 0)
             {
                      String orgPath = args[0];
                      String tempPath = Path.GetTempPath() + "\\dxftemp.dxf";
                      try{
                          DxfDocument doc = DxfDocument.Load(orgPath);
                          doc.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2000;
                          doc.Save(tempPath);
                      }catch(Exception){
                        // Any load or save failure leaves an unconverted copy at that same path,
                        // overwriting any earlier file there.
                        File.Copy(orgPath, tempPath, true);
                      }
             }else
             {
                 Console.WriteLine("This exe requires the path of the dxf file to be converted");
             }
        }
    }
}
