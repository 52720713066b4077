/*
 * Stores one string encrypted in a fixed file under the local application data folder and reads it
 * back decrypted. CryptorEngine does the work in both directions.
 */
using System;
using System.IO;
using System.Windows.Forms;
namespace SoltaTra.Helpers
{
    static class IO
    {
            internal static void Write(string Data)
            {
                string FName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\SoltaTra Cleaner Software\ImgOptimSav";
                try
                {
                    // The folder is not created here. If it does not exist, the write throws and
                    // the error box is shown instead.
                    File.WriteAllText(FName, CryptorEngine.Encrypt(Data));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("An error occurred while activation key, please email us - support@vendor.example" + Environment.NewLine + ex.ToString());
                }
            }

            internal static string Read()
            {
                string FName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\SoltaTra Cleaner Software\ImgOptimSav";
                string Data = string.Empty;
                // A missing file returns an empty string. An unreadable or undecryptable file
                // shows the error and also returns an empty string, while an empty file yields
                // null from Decrypt.
                if (File.Exists(FName))
                {
                    try
                    {
                        Data = CryptorEngine.Decrypt(File.ReadAllText(FName));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error while reading the key. Error: " + ex);
                    }
                }
                return Data;
            }
        }
    }
