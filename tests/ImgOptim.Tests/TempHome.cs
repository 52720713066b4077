using System;
using System.IO;

namespace ImgOptim.Tests
{
    /// <summary>
    /// Gives each test a folder of its own, which is also where Mono keeps LocalApplicationData.
    /// </summary>
    public abstract class TempHome : IDisposable
    {
        internal readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected TempHome()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "SoltaTra Cleaner Software"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }
}
