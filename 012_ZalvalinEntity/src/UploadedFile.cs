/*
 * Carries uploaded-file metadata through data contracts and locates a temporary directory.
 * GetTempDir checks fixed candidate folders relative to the application base directory, in order,
 * and returns the first one that exists.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.IO;

//own
using Zalvalin.Frame;

namespace Zalvalin.Entity
{
    [DataContract]
    public class UploadedFile
    {
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public int FileLength { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string ItemId { get; set; }
        [DataMember]
        public string Function { get; set; }


        //für Kundendokumente
        [DataMember]
        public string InfoText { get; set; }

        public static string GetTempDir()
        {//für Temp-Dir: miminiert Auswirkungen bei Codeänderungen

            string bDir = AppDomain.CurrentDomain.BaseDirectory;
            string[] temps = { "Temp", @"..\Temp", @"..\EvvonorWeb\Temp", @"..\EvvonorWebApp\Temp" };

            // Fallback when no candidate exists; this path is returned even though the folder is
            // absent.
            string strTempDir = Path.Combine(bDir, "Temp");
            foreach (string s in temps)
            {
                string dir = Path.Combine(bDir, s);
                if (Directory.Exists(dir))
                {
                    strTempDir = dir;
                    // The first match wins, so an existing Temp folder under the base directory is
                    // chosen over the parent-directory candidates.
                    break;
                }

            }
            return strTempDir;
        }
    }
}
