// Stand-in for the DevExpress control suite (DevExpress.Images): the maker's icon gallery is not here, so
// each gallery path gives a blank placeholder image of the size its name states (e.g. "..._32x32.png").
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        private readonly Dictionary<string, Image> cache = new Dictionary<string, Image>();

        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string path)
        {
            if (path == null) return null;
            lock (cache)
            {
                if (!cache.TryGetValue(path, out Image image))
                {
                    int w = 16, h = 16;
                    Match m = Regex.Match(path, @"_(\d+)x(\d+)");
                    if (m.Success) { w = int.Parse(m.Groups[1].Value); h = int.Parse(m.Groups[2].Value); }
                    image = new Bitmap(w, h);
                    cache[path] = image;
                }
                return image;
            }
        }
    }
}
