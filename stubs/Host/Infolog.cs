// Stand-in for the host's infolog, X++ exceptions and the Global class: messages are collected
// (with the current setPrefix prefixes) for the start to print.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The X++ Exception enum values the code throws and catches.</summary>
    public enum ExceptionType
    {
        Info = 0,
        Warning = 1,
        Deadlock = 2,
        Error = 3,
        Internal = 4,
        Break = 5,
        UpdateConflict = 11,
        DuplicateKeyException = 13,
        ValidateFieldFailed = 18
    }

    /// <summary>An X++ exception; the number is its X++ Exception value.</summary>
    public class XppException : Exception
    {
        public XppException(int number, string message = null) : base(message ?? ("X++ exception " + (ExceptionType)number))
        {
            Number = number;
        }

        public int Number { get; }
    }

    /// <summary>Exception::Error, the one that throw error(...) raises.</summary>
    public class ErrorException : XppException
    {
        public ErrorException(string message = null) : base((int)ExceptionType.Error, message) { }
    }

    public static class XppExceptions
    {
        /// <summary>Makes the exception X++ throws for the number; inside a transaction it rolls it back.</summary>
        public static Exception Throw(int number)
        {
            Database.TtsAbort();
            string last = Infolog.Lines.Count > 0 ? Infolog.Lines[Infolog.Lines.Count - 1].Text : null;
            return number == (int)ExceptionType.Error ? new ErrorException(last) : new XppException(number, last);
        }

        public static Exception Throw(ExceptionType type) => Throw((int)type);
    }

    public class InfologLine
    {
        public ExceptionType Type;
        public string Text;
        public override string ToString() => Type + ": " + Text;
    }

    public static class Infolog
    {
        public static readonly List<InfologLine> Lines = new List<InfologLine>();
        private static readonly List<string> prefixes = new List<string>();

        public static ExceptionType Add(ExceptionType type, string text)
        {
            string prefix = string.Concat(prefixes.Select(p => p + "\t"));
            Lines.Add(new InfologLine { Type = type, Text = prefix + text });
            return type;
        }

        public static void Clear() => Lines.Clear();

        public static string Text() => string.Join(Environment.NewLine, Lines.Select(l => l.ToString()));

        public static int PrefixCount => prefixes.Count;

        public static int PushPrefix(string prefix)
        {
            prefixes.Add(prefix);
            return prefixes.Count;
        }

        public static void PopPrefix(int level)
        {
            while (prefixes.Count >= level && prefixes.Count > 0) prefixes.RemoveAt(prefixes.Count - 1);
        }
    }
}

namespace Dynamics.AX.Application
{
    /// <summary>The X++ Global class: infolog messages.</summary>
    public static partial class Global
    {
        public static ExceptionType info(string text) => Infolog.Add(ExceptionType.Info, text);
        public static ExceptionType warning(string text) => Infolog.Add(ExceptionType.Warning, text);
        public static ExceptionType error(string text) => Infolog.Add(ExceptionType.Error, text);

        public static bool checkFailed(string text)
        {
            Infolog.Add(ExceptionType.Warning, text);
            return false;
        }
    }
}
