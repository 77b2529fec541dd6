/*
 * Reads a whole text file into one string, and returns string.Empty when no file exists at the
 * given path.
 */
namespace PsspecV3Interop
{
    using System.IO;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using MelvoNex;


    internal static class  FileReader
    {
        public static string Read(string strFilePath)
        {
            string result = string.Empty;
            
            if (File.Exists(strFilePath))
            {
               
                // The using block disposes the reader even if ReadToEnd throws.
                using (System.IO.StreamReader fileStreamReader = System.IO.File.OpenText(strFilePath))
                   
                {
                  result = fileStreamReader.ReadToEnd();
                }
        
            }

            return result;

        }
    }
}
