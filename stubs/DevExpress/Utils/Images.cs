// Stand-in for the DevExpress control suite (DevExpress.Utils): ImageCollection, a list of images with
// names, like an ImageList. The designer's serialized ImageStream cannot be read; images come by InsertGalleryImage
// or Images.Add, and names by SetKeyName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            Images = new Images(this);
            container?.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public Images Images { get; private set; }

        /// <summary>The designer's binary image list; this stand-in keeps it only (it holds no readable images).</summary>
        public ImageCollectionStreamer ImageStream { get; set; }

        public void InsertGalleryImage(string name, string galleryPath, Image image, int index)
        {
            Images.Insert(index, image, name);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The designer's serialized image stream (kept opaque).</summary>
    public class ImageCollectionStreamer
    {
    }

    public class Images
    {
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();
        private readonly ImageCollection owner;

        internal Images(ImageCollection owner) { this.owner = owner; }

        public int Count => images.Count;

        public Image this[int index] => index >= 0 && index < images.Count ? images[index] : null;

        public Image this[string name]
        {
            get
            {
                int i = keys.IndexOf(name);
                return i >= 0 ? images[i] : null;
            }
        }

        internal void Insert(int index, Image image, string name)
        {
            if (index < 0 || index > images.Count) index = images.Count;
            images.Insert(index, image);
            keys.Insert(index, name);
        }

        public int IndexOf(object image) => image is Image img ? images.IndexOf(img) : -1;

        /// <summary>Names image <paramref name="index"/>; a slot not filled yet holds a blank image of ImageSize.</summary>
        public void SetKeyName(int index, string name)
        {
            while (images.Count <= index)
            {
                Size size = owner.ImageSize.IsEmpty ? new Size(16, 16) : owner.ImageSize;
                images.Add(new Bitmap(size.Width, size.Height));
                keys.Add(null);
            }
            keys[index] = name;
        }
    }
}
