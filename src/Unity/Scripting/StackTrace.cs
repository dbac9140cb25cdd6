using System;
using System.IO;
using System.Text;

namespace Unity.Scripting
{
    internal static class StackTrace
    {
        /// <summary>
        /// Source paths under this directory are shown relative to it. Set by the host.
        /// </summary>
        public static string BasePath { get; set; }

        /// <summary>
        /// The message is "ExceptionType: Message"; the trace has one line per frame,
        /// "Namespace.Type:Method (ParamType) (at path:line)", the location only where the file is
        /// known.
        /// </summary>
        public static void GetMessageAndStackTrace(Exception exception, out string message, out string stackTrace)
        {
            message = $"{exception.GetType().FullName}: {exception.Message}";
            var builder = new StringBuilder();
            foreach (var frame in new System.Diagnostics.StackTrace(exception, true).GetFrames())
            {
                var method = frame.GetMethod();
                if (method == null)
                    continue;
                builder.Append(ReflectionFormatting.FormatMethod(method));
                var file = frame.GetFileName();
                if (file != null)
                    builder.Append(" (at ").Append(RelativeToBasePath(file)).Append(':').Append(frame.GetFileLineNumber()).Append(')');
                builder.Append('\n');
            }
            stackTrace = builder.ToString();
        }

        static string RelativeToBasePath(string file)
        {
            if (string.IsNullOrEmpty(BasePath))
                return file;
            var relative = Path.GetRelativePath(BasePath, file);
            return relative.StartsWith("..", StringComparison.Ordinal) || Path.IsPathRooted(relative) ? file : relative.Replace('\\', '/');
        }
    }
}
