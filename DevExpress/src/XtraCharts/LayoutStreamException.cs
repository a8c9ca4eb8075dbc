/*
 * Exception type whose constructors are all internal, so only this assembly can create it, though
 * any caller may catch it.
 */
using System;

namespace DevExpress.XtraCharts {
    public class LayoutStreamException : Exception {
        internal LayoutStreamException() {
        }
        internal LayoutStreamException(string message) : base(message) {
        }
        /// <summary>
        /// Keeps the causing exception reachable through InnerException.
        /// </summary>
        internal LayoutStreamException(string message, Exception innerException) : base(message, innerException) {
        }
    }
}
