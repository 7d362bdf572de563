/*
 * Exception type for a preset ID that cannot be matched, offering the three standard Exception
 * constructors.
 */
using System;

namespace int_calsaza {
    public class UnknownPresetIDException : Exception {
        public UnknownPresetIDException() {
        }
        public UnknownPresetIDException(string message)
            : base(message) {
        }
        public UnknownPresetIDException(string message, Exception innerException)
            : base(message, innerException) {
        }
    }
}
