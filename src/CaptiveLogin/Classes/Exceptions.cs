/*
 * Four serializable exception types report problems with the application's arguments, each
 * building its message from the argument name. The protected constructors let base Exception
 * restore serialized state.
 */
using System;
using System.Runtime.Serialization;

/*
  Exception handler of arguments passed to the application.
*/

namespace CaptiveLogin.Classes {

    // ------------------------------------
    // Trivial class to notify of a missing argument.
    // ------------------------------------
    [Serializable]
    public class MissingArgumentException : Exception {

        public MissingArgumentException(string argument) :
            base($"Missing required argument: '{argument}'.") {
        }
        /// <summary>
        /// Deserialization constructor used with [Serializable]; it adds no fields, so it just
        /// forwards to the base.
        /// </summary>
        protected MissingArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    [Serializable]
    public class UnknownArgumentException : Exception {

        public UnknownArgumentException(string argument) :
            base($"Unkown argument: '{argument}'.") {
        }
        protected UnknownArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

    }

    [Serializable]
    public class OutOfRangeArgumentException : Exception {

        /// <summary>
        /// The value is formatted as given, so ("port", 70000, 1, 65535) reads "Argument 'port' out
        /// of range: 70000 is not within [1, 65535]."
        /// </summary>
        public OutOfRangeArgumentException(string argument, object value, double min, double max) :
            base($"Argument '{argument}' out of range: {value} is not within [{min}, {max}].") {
        }
        protected OutOfRangeArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }

    [Serializable]
    public class WrongArgumentException : Exception {

        /// <summary>
        /// The message ends at the colon; the detail lives in innerException, so report both.
        /// </summary>
        public WrongArgumentException(string argument, Exception innerException) :
           base($"Required argument '{argument}':", innerException) {
        }

        protected WrongArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    }
}
