/*
 * Checks that IXVIROSchemaValidationException keeps its validation message and cause when thrown,
 * and that both survive a binary serialization round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using IXVIRO.VIS.Business.Exceptions;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class SchemaValidationExceptionTests
    {
        /// <summary>
        /// Throwing from a helper gives Assert.Throws an exception that has actually been raised.
        /// </summary>
        private static void Raise(Exception ex)
        {
            throw ex;
        }

        [Fact]
        public void CarriesMessageAndCause()
        {
            var ex = Assert.Throws<IXVIROSchemaValidationException>(() => Raise(new IXVIROSchemaValidationException("bad route")));
            Assert.Equal("bad route", ex.ValidationMessage);
            // The validation message is also the exception's Message.
            Assert.Equal("bad route", ex.Message);
            Assert.Null(ex.InnerException);

            var cause = new FormatException("line 3");
            ex = Assert.Throws<IXVIROSchemaValidationException>(() => Raise(new IXVIROSchemaValidationException("bad leg", cause)));
            Assert.Equal("bad leg", ex.ValidationMessage);
            Assert.Same(cause, ex.InnerException);
        }

        [Fact]
        public void SurvivesBinarySerialization()
        {
            // The round trip only works if the exception type is serializable and restores its
            // state, including the inner exception.
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, new IXVIROSchemaValidationException("bad leg", new FormatException("line 3")));
                stream.Position = 0;
                var copy = (IXVIROSchemaValidationException)formatter.Deserialize(stream);
                Assert.Equal("bad leg", copy.Message);
                Assert.IsType<FormatException>(copy.InnerException);
                Assert.Equal("line 3", copy.InnerException.Message);
            }
        }
    }
}
