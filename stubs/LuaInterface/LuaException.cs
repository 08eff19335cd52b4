// Stand-in for LuaInterface's LuaException and NeoLua's Neo.IronLua.LuaParseException (called members only).
using System;

namespace LuaInterface
{
    /// <summary>A Lua runtime error; the message carries the chunk name and line.</summary>
    public class LuaException : Exception
    {
        public LuaException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace Neo.IronLua
{
    /// <summary>A syntax error found while the chunk is compiled, with its line and column.</summary>
    public class LuaParseException : Exception
    {
        public LuaParseException(string message, int line, int column, Exception inner) : base(message, inner)
        {
            Line = line;
            Column = column;
        }
        public int Line { get; private set; }
        public int Column { get; private set; }
    }
}
