using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SoltaTra.Helpers
{
    /// <summary>
    /// Class for saving and loading the data structure
    /// </summary>
    internal static class StructWorker
    {
        /// <summary>
        /// Writing Struct
        /// </summary>
        internal static void Write(SoltaTraData Data, string Path)
        {
            // Any write error is swallowed, so the caller is not told whether the file was saved.
            BinaryFormatter formatter = new BinaryFormatter();
            try
            {
                using (FileStream fs = File.OpenWrite(Path))
                {
                    formatter.Serialize(fs, Data);
                }
            }
            catch { }
        }
        /// <summary>
        /// Reading Struct
        /// </summary>
        internal static void Read(ref SoltaTraData Data, string Path)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // Only SoltaTraData may be bound; any other type name throws, and the catch below
            // turns that into a no-op.
            formatter.Binder = new DataBinder();
            try
            {
                using (FileStream fs = File.OpenRead(Path))
                {
                    // Data is replaced only on success; a missing or unreadable file leaves the
                    // caller's value as it was.
                    Data = (SoltaTraData)formatter.Deserialize(fs);
                }
            }
            catch { }
        }
        /// <summary>
        /// Allows only the data structure to be read from the file
        /// </summary>
        private sealed class DataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(SoltaTraData).FullName)
                {
                    return typeof(SoltaTraData);
                }
                throw new SerializationException("Unexpected type in data file");
            }
        }
    }
}
