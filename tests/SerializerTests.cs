/*
 * Round-trips a string list through Serializer, and checks that saving an unserializable object
 * returns false and that loading a missing file throws.
 */
namespace LorriVex.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using Xunit;

    public class SerializerTests
    {
        /// <summary>
        /// Each test instance creates its own empty temporary file to write into.
        /// </summary>
        private readonly string path = Path.GetTempFileName();

        [Fact]
        public void SavedObjectLoadsBack()
        {
            var saved = new List<string> { "apple", "pear tree" };

            Assert.True(Serializer.ObjectToFile(saved, path));
            var loaded = (List<string>)Serializer.FileToObject(path);

            Assert.Equal(saved.Count, loaded.Count);
            for (int i = 0; i < saved.Count; i++)
                Assert.Equal(saved[i], loaded[i]);
        }

        [Fact]
        public void SaveOfUnserializableObjectFails()
        {
            // The test class has no Serializable attribute, so ObjectToFile must return false
            // rather than throw.
            Assert.False(Serializer.ObjectToFile(new SerializerTests(), path));
        }

        [Fact]
        public void LoadOfMissingFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => Serializer.FileToObject(path + ".missing"));
        }
    }
}
