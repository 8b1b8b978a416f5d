using System;

namespace JalmeMex
{
    /// <summary>
    /// One frame of a FlipBook: its position in the animation, its picture and how long it shows
    /// (in milliseconds).
    /// </summary>
    [Serializable()]
    public class Frame
    {
        public int Number;
        public Logos Data;
        public int Delay;
    }
}
