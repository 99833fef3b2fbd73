/*
 * Round-trips an object graph through a file with BinaryFormatter: ObjectToFile writes it and
 * returns whether it succeeded, and FileToObject rebuilds it from that file.
 */
namespace LorriVex
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization.Formatters.Binary;

    public static class Serializer
    {
        public static object FileToObject(string path)
        {
            BinaryFormatter formatter = new BinaryFormatter();

            object savedObject = null;

            // A missing file throws here, and this method catches nothing, so the caller sees the
            // exception.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                savedObject = formatter.Deserialize(stream);
                stream.Close();
            }

            return savedObject;
        }

        public static bool ObjectToFile(object _Object, string _FileName)
        {
            try
            {
                var ms = new MemoryStream();
                BinaryFormatter formatter = new BinaryFormatter();
                
                // Serializing into memory first means a failure here leaves an existing file
                // untouched, since the file is created and truncated only afterwards.
                formatter.Serialize(ms, _Object);

                byte[] array = ms.ToArray();

                using FileStream fileStream = new FileStream(_FileName, FileMode.Create, FileAccess.Write);

                fileStream.Write(array, 0, array.Length);

                fileStream.Close();
                ms.Close();
                ms.Dispose();
                ms = null;

                array = null;

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, in serializing or in writing, is printed and becomes a false
                // result.
                Console.WriteLine("Exception caught in process: {0}", ex.ToString());
            }

            return false;
        }
    }
}
