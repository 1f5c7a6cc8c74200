/*
 * JSON shapes that pair an image file name with a priority value.
 */
namespace DallaNix.Model.Json
{
        public class ImageMenu
        {
            public ImageFilename image { get; set; }
            public int priority { get; set; }
        }

        public class ImageFilename
        {
            public string filename { get; set; }
        }
}
