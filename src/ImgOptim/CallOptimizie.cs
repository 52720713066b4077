/*
 * Compresses JPEG and PNG files through a shared scratch folder. JPEGs are re-encoded by GDI+ at a
 * given quality and then passed to jpegtran; PNGs go to pngquant, with TruePNG as a fallback. Each
 * method clears old scratch files and the output, works on fixed file names inside the folder, and
 * finishes by moving the chosen result to Output. Because the names are fixed, calls must not
 * overlap.
 */
using SoltaTra.Helpers;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace SoltaTra.ImgOptim
{
    static class CallOptimizie
    {
      /// <summary>
      /// The scratch folder is OptimImg at the root of the drive that holds the system folder, or
      /// under the temp path when the system folder path is empty. It is created when the class is
      /// first used and ends with a separator so that file names can be appended.
      /// </summary>
      private static readonly string CompressDir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System) == string.Empty ? Path.GetTempPath() : Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System)), "OptimImg")).FullName + Path.DirectorySeparatorChar;

      internal static void Jpeg(string Input, string Output, int CompressLevel)
      {
        string BB_Jpeg = CompressDir + "BBJPEG.jpg";
        string iNew = CompressDir + "New.jpg";
        if (File.Exists(Output))
        {
          // The attributes of Output are reset so that a read-only file can still be deleted.
          File.SetAttributes(Output, FileAttributes.Normal);
          File.Delete(Output);
        }
        if (File.Exists(BB_Jpeg))
        {
          File.Delete(BB_Jpeg);
        }
        if (File.Exists(iNew))
        {
          File.Delete(iNew);
        }
        File.SetAttributes(Input, FileAttributes.Normal);
        File.Copy(Input, BB_Jpeg, true);
        // File.Copy carries over the source attributes, so they are reset to allow the delete that
        // follows.
        File.SetAttributes(BB_Jpeg, FileAttributes.Normal);
        CompJPEG(BB_Jpeg, iNew, CompressLevel);
        // File.Move fails when the target exists, so the copy is deleted before the re-encoded
        // file takes its name.
        File.Delete(BB_Jpeg);
        File.Move(iNew, BB_Jpeg);
        // jpegtran reads BBJPEG.jpg and writes New.jpg without metadata. If New.jpg is missing
        // afterwards, the GDI+ result becomes Output.
        ProcessWorker.RunHideProcess("jpegtran.exe", "-copy none -optimize " + BB_Jpeg + " " + iNew);
        if (File.Exists(iNew))
        {
          File.Delete(BB_Jpeg);
          File.Move(iNew, Output);
        }
        else
        {
          File.Move(BB_Jpeg, Output);
        }
      }

    private static void CompJPEG(string File, string FileOut, int CompressLevel)
    {
      using (FileStream stream = new System.IO.FileStream(File, System.IO.FileMode.Open, System.IO.FileAccess.Read))
      {
        // Both using blocks release the file before Jpeg deletes it.
        using (Image image = Image.FromStream(stream, true))
        {
          EncoderParameters Param = new EncoderParameters(1);
          // CompressLevel is the GDI+ JPEG quality, on the 0 to 100 scale.
          Param.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, CompressLevel);
          image.Save(FileOut, GetImageEncoder.GetEncoder(ImageFormat.Jpeg), Param);
        }
      }
    }

      /// <summary>
      /// This follows the same pipeline as the other overload, but the first encode comes from an
      /// in-memory bitmap rather than a copy of a file.
      /// </summary>
      internal static void Jpeg(string Input, string Output, Bitmap bmp, int CompressLevel)
      {
        string BB_Jpeg = CompressDir + "BBJPEG.jpg";
        string iNew = CompressDir + "New.jpg";
        if (File.Exists(Output))
        {
          File.SetAttributes(Output, FileAttributes.Normal);
          File.Delete(Output);
        }
        if (File.Exists(BB_Jpeg))
        {
          File.Delete(BB_Jpeg);
        }
        if (File.Exists(iNew))
        {
          File.Delete(iNew);
        }
        //========================================
        EncoderParameters Param = new EncoderParameters(1);
        Param.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, CompressLevel);
        bmp.Save(iNew, GetImageEncoder.GetEncoder(ImageFormat.Jpeg), Param);
        //======================================
        File.Move(iNew, BB_Jpeg);
        ProcessWorker.RunHideProcess("jpegtran.exe", "-copy none -optimize " + BB_Jpeg + " " + iNew);
        if (File.Exists(iNew))
        {
          File.Delete(BB_Jpeg);
          File.Move(iNew, Output);
        }
        else
        {
          File.Move(BB_Jpeg, Output);
        }
      }

      internal static void Png(string Input, string Output, int CompressLevel)
      {
        string FF_FILE = CompressDir + "FFNew.png";
        if (File.Exists(FF_FILE))
        {
          File.Delete(FF_FILE);
        }
        File.SetAttributes(Input, FileAttributes.Normal);
        File.Copy(Input, FF_FILE, true);
        if (File.Exists(Output))
        {
          File.SetAttributes(Output, FileAttributes.Normal);
          File.Delete(Output);
        }
          // pngquant writes its result next to its input as FFNew-fs8.png. When that file is
          // absent, TruePNG works on FFNew.png in place with c set to four times the level (20
          // gives 80), and that copy becomes Output.
          ProcessWorker.RunHideProcess("pngquant.exe", "--quality=" + CompressLevel + " " + FF_FILE);
          if (File.Exists(CompressDir + "FFNew-fs8.png"))
          {
            File.Move(CompressDir + "FFNew-fs8.png", Output);
            File.Delete(FF_FILE);
          }
           else
           {
              ProcessWorker.RunHideProcess("TruePNG.exe", "-f0 -cq c=" + CompressLevel * 4 + " - md remove all " + FF_FILE);
              File.Move(FF_FILE, Output);
           }
      }
    }
}
