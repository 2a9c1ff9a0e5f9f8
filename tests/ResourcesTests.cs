/*
 * Uses reflection to check that each Bitmap property of Resources loads a non-empty image, under
 * the default culture and again with Resources.Culture set to pt-BR.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Senhas___S.Properties;
using Xunit;

namespace Senhas___S.Tests {
    
    public class ResourcesTests {
        
        private static void AssertEveryImageLoads() {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();
            // Adding or removing an image resource fails this count until the number changes.
            Assert.Equal(14, images.Length);
            foreach (PropertyInfo property in images) {
                Bitmap image = (Bitmap)property.GetValue(null, null);
                // The property name is the failure message, naming the image that failed.
                Assert.True(image != null && image.Width > 0, property.Name);
            }
        }
        
        [Fact]
        public void EachImageComesFromTheOneResourceManager() {
            AssertEveryImageLoads();
            // Two reads must return one instance.
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal(64, Resources.sobre64.Width);
        }
        
        [Fact]
        public void CultureWithoutImagesFallsBackToTheNeutralOnes() {
            Resources.Culture = new CultureInfo("pt-BR");
            try {
                AssertEveryImageLoads();
            }
            finally {
                // Culture is static, so clearing it keeps pt-BR out of other tests.
                Resources.Culture = null;
            }
        }
    }
}
