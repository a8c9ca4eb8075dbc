/*
 * Loads and saves the last used login name, customer id and server URL as XML in Login.xml in the
 * application's startup folder. Load returns a new, empty LoginOption when the file is missing,
 * when deserialization throws, or when the result is not a LoginOption. Save clears a read-only
 * attribute before writing, and it shows errors instead of throwing them.
 */
using System;

using System.IO;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.Login
{
    public class LoginOption
    {
        public const string FILE = "Login.xml";

        public string LoginName;
        public string CustomerId;
        public string URL;

        public static LoginOption Load()
        {
            FileInfo file = new FileInfo(Path.Combine(Application.StartupPath, FILE));
            if (file.Exists)
            {
                try
                {
                    LoginOption result = XmlDeserializer.Deserialize(file.FullName) as LoginOption;
                    // A null from the as cast falls through to the empty result below.
                    if (result != null) return result;
                }
                catch
                {
                    return new LoginOption();
                }
            }
            return new LoginOption();
        }

        public void Save()
        {
            FileInfo file = new FileInfo(Path.Combine(Application.StartupPath, FILE));
            
            if (file.Exists)
            {
                // A read-only file is reset to Normal before writing; if that reset fails, the
                // error is shown and nothing is written.
                if (file.IsReadOnly)
                {
                    try
                    {
                        File.SetAttributes(file.FullName, FileAttributes.Normal);
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                        return;
                    }
                }
            }

            try
            {
                // A serialization failure is shown to the user and the existing file may remain as
                // it was.
                XmlSerializer.Serialize(this, file.FullName);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }
    }
}
