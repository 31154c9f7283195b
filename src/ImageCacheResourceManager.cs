using System;
using System.Collections.Generic;
using System.Collections;
using System.Resources;
using System.Drawing;

namespace AlraLio.UI
{
    /// <summary>
    /// In order to ensure that the memory consumed by the ResourceManager is managed properly,
    /// ResourceManager is implemented to be Singleton by type. A Resource Manager by type is created,
    /// and stored in hashtable. Also, caching the image object by ResourceManager is useful to increase
    /// the performance, because ResourceManager.GetObject() is needed to call frequently when refreshing GUI,
    /// So, it is better to keep the object in Hashtable memory avoiding reading file from the disk.
    /// </summary>
    public class ImageCacheResourceManager : ResourceManager
    {
        /// <summary>
        /// One cache per resource type, shared by all instances. Entries are never removed, so
        /// cached images live as long as the process.
        /// </summary>
        static private Dictionary<Type, Hashtable> _map = new Dictionary<Type, Hashtable>(); //Store ResourceManager's images. Hashtable key: type. Value: hashtable that stores the images of resource manager.
        static private Object _lockObject = new Object();

        private Type _type;

        public ImageCacheResourceManager(Type type)
            : base(type)
        {
            _type = type;
        }

        public override object GetObject(string name)
        {
            //For now, ResourceManager is only used to stored images as resources.
            //All the image files end with ".Image" extension in the .restext
            //file.
            if (name.EndsWith(".Image"))
            {
                // A single lock covers all types, so lookups for different types also wait on each
                // other.
                lock (_lockObject)
                {
                    //Create a Hashtable for store the images of all resource manager of this type.
                    if (_map.ContainsKey(_type) == false)
                    {
                        _map.Add(_type, new Hashtable());
                    }

                    //Hashtable to stored the images of resource manager.
                    Hashtable hashtable = _map[_type];

                    //If this resource manager haven't get the image, then add it to the hashtable.
                    if (hashtable.ContainsKey(name) == false)
                    {
                        object obj = base.GetObject(name); //It returns null when the name is not present.
                        // A null result is cached too, so a missing name is not looked up again.
                        hashtable.Add(name, obj);
                    }

                    // Any name ending in ".Image" must hold an Image or this cast throws. A clone
                    // is returned, so callers can dispose or change their copy without touching
                    // the cache.
                    Image image = (Image)hashtable[name];
                    return image == null ? null : image.Clone();
                }
            }
            else
            {
                // Non-image names bypass the cache. A null name throws at EndsWith above.
                return base.GetObject(name);
            }
        }
    }
}
