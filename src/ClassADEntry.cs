/*
 * Plain holder that pairs an Entry string with an ADField string; both start null and are stored
 * without checks.
 */
using System;

namespace JalmeMex
{
    class ClassADEntry
    {
        private String mEntry;
        private String mADField;

        public string Entry
        {
            get { return mEntry; }
            set { mEntry = value; }
        }

        public string ADField
        {
            get { return mADField; }
            set { mADField = value; }
        }
        
    }
}
