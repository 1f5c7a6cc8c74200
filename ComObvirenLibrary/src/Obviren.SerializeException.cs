/*
 * Serializes a managed exception with ExceptionSerializer and returns an empty string for null.
 */
using System;
using Com.Obviren.Library;
using CyvaRix.Exceptions;

namespace Com.Obviren.Library
{
    public partial class Obviren
    {
        public static string SerializeException(Exception ex)
        {
            if (ex != null)
                return ExceptionSerializer.SerializeException(ex);

            return "";
        }
    }
}
