/*
 * Serializable exception type whose four constructors forward to Exception; it adds no members.
 */
namespace JalmeMex
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    internal class Excpetion : Exception
    {
        public Excpetion()
        {
        }

        public Excpetion(string message) : base(message)
        {
        }

        public Excpetion(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor that the runtime calls to rebuild the exception from
        /// serialized data.
        /// </summary>
        protected Excpetion(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
