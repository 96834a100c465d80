using System;
using System.Runtime.Serialization;

namespace IXVIRO.VIS.Business.Exceptions
{
    [Serializable()]
    public class IXVIROSchemaValidationException : Exception
    {
        /// <summary>
        /// Property to get validation message for schema failure
        /// </summary>
        public string ValidationMessage { get; private set; }

        /// <summary>
        /// IXVIROSchemaValidationException initializing constructor
        /// </summary>
        /// <param name="validationMessage">validation message text</param>
        public IXVIROSchemaValidationException(string validationMessage) : base(validationMessage)
        {
            // ValidationMessage holds the same text passed to the base, so it matches Message.
            ValidationMessage = validationMessage;
        }

        /// <summary>
        /// IXVIROSchemaValidationException initializing constructor
        /// </summary>
        /// <param name="validationMessage">validation message text</param>
        /// <param name="ex">exception which caused the validation exception</param>
        public IXVIROSchemaValidationException(string validationMessage,Exception ex) : base(validationMessage,ex)
        {
            // The cause is kept as InnerException; only the message text is stored here.
            ValidationMessage = validationMessage;
        }

        /// <summary>
        /// Used by the runtime when deserializing; the base Exception restores its own state, such
        /// as Message and InnerException, and ValidationMessage is read back here.
        /// </summary>
        protected IXVIROSchemaValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ValidationMessage = info.GetString("ValidationMessage");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ValidationMessage", ValidationMessage);
        }
    }
}
