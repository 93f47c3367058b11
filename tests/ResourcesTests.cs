/*
 * Tests the static resource accessors: each non-public Bitmap property yields a bitmap, both sound
 * streams hold well-formed WAVE data, and an unsupported culture still resolves resources.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using GearGenerator.Properties;
using Xunit;

namespace GearGenerator.Tests {
    public class ResourcesTests {
        private static void AssertWave(Stream stream) {
            var bytes = new BinaryReader(stream).ReadBytes((int)stream.Length);
            Assert.Equal("RIFF", Encoding.ASCII.GetString(bytes, 0, 4));
            Assert.Equal("WAVE", Encoding.ASCII.GetString(bytes, 8, 4));
            // The RIFF size field excludes the eight bytes of tag and size, so a field of 1000
            // means a 1008-byte file.
            Assert.Equal(bytes.Length, BitConverter.ToInt32(bytes, 4) + 8);
        }

        [Fact]
        public void EveryImagePropertyReturnsItsBitmap() {
            var images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            // Adding or removing an image property changes this count and fails here.
            Assert.Equal(31, images.Count);
            foreach (var image in images) {
                Assert.IsType<Bitmap>(image.GetValue(null));
            }
        }

        [Fact]
        public void SoundsReturnTheirWaveFiles() {
            AssertWave(Resources.Ach);
            AssertWave(Resources.Legend);
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutral() {
            Resources.Culture = new CultureInfo("de-DE");
            try {
                Assert.IsType<Bitmap>(Resources.Amulet1);
                AssertWave(Resources.Legend);
            } finally {
                // Culture is shared static state, so resetting keeps later lookups on the current
                // UI culture.
                Resources.Culture = null;
            }
        }
    }
}
