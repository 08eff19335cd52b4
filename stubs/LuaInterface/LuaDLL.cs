// Stand-in for LuaInterface's LuaDLL C-API calls and Lua's type, hook and debug-record types (called members only).
using System;
using System.Runtime.InteropServices;
using MoonSharp.Interpreter;

namespace LuaInterface
{
    /// <summary>Lua value types, numbered as in Lua's C API.</summary>
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    /// <summary>Hook event codes, as in Lua's C API.</summary>
    public enum LuaHookEvents
    {
        CALL = 0,
        RETURN = 1,
        LINE = 2,
        COUNT = 3,
        TAILRETURN = 4,
    }

    [Flags]
    public enum LuaHookMasks
    {
        None = 0,
        CALL = 1,
        RETURN = 2,
        LINE = 4,
        COUNT = 8,
        All = CALL | RETURN | LINE | COUNT,
    }

    /// <summary>The debug record handed to a hook (by pointer) and filled by lua_getinfo.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct LuaDebug
    {
        public int Event;
        public int CurrentLine;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string Source;
    }

    /// <summary>The stack calls a LuaCSFunction makes on its luaState; indexes start at 1.</summary>
    public static class LuaDLL
    {
        private static LuaCallFrame Frame(IntPtr luaState)
        {
            Lua lua = Lua.FromHandle(luaState);
            if (lua.Frames.Count == 0)
                throw new InvalidOperationException("no Lua call in progress");
            return lua.Frames.Peek();
        }

        private static DynValue Arg(IntPtr luaState, int index)
        {
            LuaCallFrame f = Frame(luaState);
            return index >= 1 && index <= f.Args.Count ? f.Args[index - 1] : null;
        }

        public static int lua_gettop(IntPtr luaState)
        {
            return Frame(luaState).Args.Count;
        }

        public static LuaTypes lua_type(IntPtr luaState, int index)
        {
            DynValue v = Arg(luaState, index);
            if (v == null)
                return LuaTypes.LUA_TNONE;
            switch (v.Type)
            {
                case DataType.Nil:
                case DataType.Void: return LuaTypes.LUA_TNIL;
                case DataType.Boolean: return LuaTypes.LUA_TBOOLEAN;
                case DataType.Number: return LuaTypes.LUA_TNUMBER;
                case DataType.String: return LuaTypes.LUA_TSTRING;
                case DataType.Table: return LuaTypes.LUA_TTABLE;
                case DataType.Function:
                case DataType.ClrFunction: return LuaTypes.LUA_TFUNCTION;
                case DataType.Thread: return LuaTypes.LUA_TTHREAD;
                default: return LuaTypes.LUA_TUSERDATA;
            }
        }

        /// <summary>The string or number at index as text; null for other values.</summary>
        public static string lua_tostring(IntPtr luaState, int index)
        {
            DynValue v = Arg(luaState, index);
            return v == null ? null : v.CastToString();
        }

        /// <summary>The number (or numeric string) at index; 0 for other values.</summary>
        public static double lua_tonumber(IntPtr luaState, int index)
        {
            DynValue v = Arg(luaState, index);
            double? d = v == null ? null : v.CastToNumber();
            return d ?? 0;
        }

        public static void lua_pushnumber(IntPtr luaState, double number)
        {
            Frame(luaState).Results.Add(DynValue.NewNumber(number));
        }

        /// <summary>Level 0 is the running function; the record gets its line.</summary>
        public static int lua_getstack(IntPtr luaState, int level, IntPtr ar)
        {
            Lua lua = Lua.FromHandle(luaState);
            LuaDebug d = new LuaDebug { Event = 0, CurrentLine = lua.CurrentLine, Source = lua.ChunkName };
            Marshal.StructureToPtr(d, ar, false);
            return level == 0 ? 1 : 0;
        }

        /// <summary>Fills the record with the chunk name (source) and the current line.</summary>
        public static int lua_getinfo(IntPtr luaState, string what, IntPtr ar)
        {
            Lua lua = Lua.FromHandle(luaState);
            LuaDebug d = Marshal.PtrToStructure<LuaDebug>(ar);
            d.Source = lua.ChunkName;
            d.CurrentLine = lua.CurrentLine;
            Marshal.StructureToPtr(d, ar, false);
            return 1;
        }

        internal static void CallHook(LuaHookFunction hook, Lua lua, LuaHookEvents evt)
        {
            LuaDebug d = new LuaDebug { Event = (int)evt, CurrentLine = lua.CurrentLine, Source = lua.ChunkName };
            IntPtr ar = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LuaDebug)));
            try
            {
                Marshal.StructureToPtr(d, ar, false);
                hook(lua.Handle, ar);
            }
            finally
            {
                Marshal.FreeHGlobal(ar);
            }
        }
    }
}
