/*
 * Records an image's real pixel size, name and version alongside where and how large it is drawn
 * on screen; only the real size, name and version are exported as attributes.
 */
using System.Collections.Generic;
using ZalriNor.Models.Realm;

namespace ZalriNor.Models.Touch
{
    public class ImageData
    {
        public int ActualImageWidth;
        public int ActualImageHeight;
        public string ImageName;
        public int Version;

        /// <summary>
        /// Screen placement fields are set after construction and are not part of
        /// GetAllAsUserAttribute.
        /// </summary>
        public double ImageXOnScreen;
        public double ImageWidthOnScreen;
        public double ImageYOnScreen;
        public double ImageHeightOnScreen;

        public ImageData(int width, int height, string name, int version)
        {
            ActualImageWidth = width;
            ActualImageHeight = height;
            ImageName = name;
            Version = version;
        }

        public List<UserAttribute> GetAllAsUserAttribute()
        {
            // Numbers are written as plain decimal strings, e.g. a width of 1024 becomes "1024".
            return new List<UserAttribute>
            {
                new UserAttribute("imageWidth", System.String.Format("{0}", ActualImageWidth)),
                new UserAttribute("imageHeight", System.String.Format("{0}", ActualImageHeight)),
                new UserAttribute("imageName", ImageName),
                new UserAttribute("imageVersion", System.String.Format("{0}", Version))
            };
        }
    }
}
