/*
 * Shows only a LayersTag's raw tag text. The class does not derive from PageTagProperties, so no
 * bounds, font or alignment rows appear.
 */
using System.ComponentModel;

namespace JalmeMex
{
    class LayersTagProperties
    {
        private LayersTag mTag;


        [CategoryAttribute("Source"),
        DisplayNameAttribute("Raw Data")]
        public virtual string OriginalRawTag { get { return (mTag.OriginalRawTag); } set { return; } }

        public LayersTagProperties(LayersTag tag)
        {
            mTag = tag;
        }
    }
}
