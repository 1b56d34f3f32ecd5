/*
 * Caches images by string key behind a lazily created singleton, with all access locked on the
 * dictionary. getCachedImage loads an unknown key as a file through FileManager. setCachedImage
 * stores or replaces an image under any key, which then shadows a file of that name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Cache of images by key: a file path (loaded on first use, *.ief decrypted) or a name under
    /// which a control stored an image it drew.
    /// </summary>
    public class ImageManager
    {
        private static ImageManager instance;
        /// <summary>
        /// Keys compare case-sensitively, so "A.png" and "a.png" are separate entries; entries are
        /// never removed.
        /// </summary>
        private readonly Dictionary<string, Image> cache = new Dictionary<string, Image>();

        public static ImageManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new ImageManager();
                return instance;
            }
        }

        public bool HasImage(string key)
        {
            lock (cache)
            {
                return cache.ContainsKey(key);
            }
        }

        public Image getCachedImage(string key)
        {
            lock (cache)
            {
                Image image;
                if (!cache.TryGetValue(key, out image))
                {
                    // Any key not yet stored is treated as a file path, and the flag is set for
                    // .ief names in any letter case. If loading throws, nothing is cached and the
                    // next call tries again.
                    using (Stream stream = FileManager.LoadFileAsStream(key, key.EndsWith(".ief", StringComparison.OrdinalIgnoreCase)))
                    {
                        // Copying into a new Bitmap gives an image that no longer needs the
                        // stream, which is disposed right after.
                        image = new Bitmap(Image.FromStream(stream));
                    }
                    cache[key] = image;
                }
                return image;
            }
        }

        public void setCachedImage(string key, Image image)
        {
            lock (cache)
            {
                cache[key] = image;
            }
        }
    }
}
