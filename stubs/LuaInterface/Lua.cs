// Stand-in for LuaInterface's Lua state (called members only); the script runs on MoonSharp.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MoonSharp.Interpreter;
using MoonSharp.Interpreter.Debugging;

namespace LuaInterface
{
    /// <summary>A .NET function called from Lua: reads its arguments through LuaDLL, pushes its results and returns their count.</summary>
    public delegate int LuaCSFunction(IntPtr luaState);

    /// <summary>Debug hook: luaState is the state, ar points at a LuaDebug record.</summary>
    public delegate int LuaHookFunction(IntPtr luaState, IntPtr ar);

    /// <summary>
    /// One Lua state. The constructor compiles the chunk (a syntax error throws
    /// Neo.IronLua.LuaParseException); the chunk itself runs on the first CallFunction, after the
    /// host functions are registered.
    /// </summary>
    public class Lua : IDisposable
    {
        private readonly Script mScript;
        private readonly DynValue mChunk;
        private readonly HashSet<string> mBaseNames = new HashSet<string>();
        private bool mChunkRun;
        private GCHandle mHandle;
        internal readonly string ChunkName;
        internal int CurrentLine;
        internal Stack<LuaCallFrame> Frames = new Stack<LuaCallFrame>();
        internal HookDebugger Debugger;

        public Lua(string chunk, string chunkName)
        {
            ChunkName = chunkName ?? "";
            mScript = new Script(CoreModules.Preset_Complete);
            foreach (DynValue key in mScript.Globals.Keys)
                mBaseNames.Add(key.ToPrintString());
            mHandle = GCHandle.Alloc(this);
            try
            {
                mChunk = mScript.LoadString(chunk ?? "", null, ChunkName);
            }
            catch (SyntaxErrorException e)
            {
                throw LuaParseExceptionFrom(e);
            }
        }

        internal IntPtr Handle { get { return GCHandle.ToIntPtr(mHandle); } }

        internal static Lua FromHandle(IntPtr luaState)
        {
            return (Lua)GCHandle.FromIntPtr(luaState).Target;
        }

        /// <summary>Makes fn callable from Lua as the global name.</summary>
        public void RegisterFunction(string name, LuaCSFunction fn)
        {
            mBaseNames.Add(name);
            mScript.Globals[name] = DynValue.NewCallback((ctx, args) =>
            {
                LuaCallFrame frame = new LuaCallFrame();
                for (int i = 0; i < args.Count; i++)
                    frame.Args.Add(args[i]);
                Frames.Push(frame);
                int n;
                try { n = fn(Handle); }
                finally { Frames.Pop(); }
                if (n <= 0)
                    return DynValue.Void;
                n = Math.Min(n, frame.Results.Count);
                return DynValue.NewTuple(frame.Results.GetRange(frame.Results.Count - n, n).ToArray());
            }, name);
        }

        /// <summary>
        /// Runs the global function name (the chunk runs first, once). False when the script
        /// defines no such function; a runtime error throws LuaException.
        /// </summary>
        public bool CallFunction(string name)
        {
            try
            {
                if (!mChunkRun)
                {
                    mChunkRun = true;
                    mScript.Call(mChunk);
                }
                DynValue fn = mScript.Globals.Get(name);
                if (fn.Type != DataType.Function && fn.Type != DataType.ClrFunction)
                    return false;
                mScript.Call(fn);
                return true;
            }
            catch (InterpreterException e)
            {
                throw new LuaException(e.DecoratedMessage ?? e.Message, e);
            }
        }

        /// <summary>Sets the debug hook; null (or mask None) removes it. Line events are delivered.</summary>
        public void SetHook(LuaHookFunction hook, LuaHookMasks mask, int count)
        {
            if (hook == null || mask == LuaHookMasks.None)
            {
                if (Debugger != null)
                    Debugger.Hook = null;
                mScript.DebuggerEnabled = false;
                return;
            }
            if (Debugger == null)
            {
                Debugger = new HookDebugger(this);
                mScript.AttachDebugger(Debugger);
            }
            Debugger.Hook = hook;
            Debugger.Mask = mask;
            mScript.DebuggerEnabled = true;
        }

        /// <summary>The script's own global variables (not the libraries, not functions).</summary>
        public Dictionary<string, LuaVars> GetAllVars()
        {
            Dictionary<string, LuaVars> ret = new Dictionary<string, LuaVars>();
            foreach (TablePair pair in mScript.Globals.Pairs)
            {
                string name = pair.Key.ToPrintString();
                if (mBaseNames.Contains(name) || pair.Value.Type == DataType.Function || pair.Value.Type == DataType.ClrFunction)
                    continue;
                ret[name] = new LuaVars(name);
            }
            return ret;
        }

        public string GetVarValue(LuaVars var)
        {
            DynValue v = mScript.Globals.Get(var.Name);
            return v.IsNil() ? "nil" : v.ToPrintString();
        }

        public string GetVarType(LuaVars var)
        {
            return mScript.Globals.Get(var.Name).Type.ToLuaTypeString();
        }

        public void Dispose()
        {
            if (Debugger != null)
                Debugger.Hook = null;
            if (mHandle.IsAllocated)
                mHandle.Free();
        }

        private static Exception LuaParseExceptionFrom(SyntaxErrorException e)
        {
            // DecoratedMessage reads "chunk:(line,col-col): message".
            string msg = e.DecoratedMessage ?? e.Message;
            int line = 0, col = 0;
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(msg, @"\((\d+),(\d+)");
            if (m.Success)
            {
                line = int.Parse(m.Groups[1].Value);
                col = int.Parse(m.Groups[2].Value);
            }
            return new Neo.IronLua.LuaParseException(e.Message, line, col, e);
        }
    }

    /// <summary>A global variable of the script, by name.</summary>
    public class LuaVars
    {
        public LuaVars(string name) { Name = name; }
        public string Name { get; private set; }
    }

    /// <summary>Arguments and pushed results of one call into a LuaCSFunction.</summary>
    internal class LuaCallFrame
    {
        public readonly List<DynValue> Args = new List<DynValue>();
        public readonly List<DynValue> Results = new List<DynValue>();
    }

    /// <summary>
    /// Turns MoonSharp's per-statement debugger callbacks into line events for the hook: it asks
    /// to step into every statement and reports each new line of the chunk.
    /// </summary>
    internal class HookDebugger : IDebugger
    {
        private readonly Lua mLua;
        private int mLastLine = -1;
        private int mLastIp = -1;
        public volatile LuaHookFunction Hook;
        public LuaHookMasks Mask;

        public HookDebugger(Lua lua) { mLua = lua; }

        public DebuggerAction GetAction(int ip, SourceRef sourceref)
        {
            LuaHookFunction hook = Hook;
            // A new line, or a jump back to the same line (a loop), is a line event.
            if (hook != null && sourceref != null && !sourceref.IsClrLocation && (sourceref.FromLine != mLastLine || ip < mLastIp))
            {
                mLastLine = sourceref.FromLine;
                mLua.CurrentLine = sourceref.FromLine;
                if ((Mask & LuaHookMasks.LINE) != 0)
                    LuaDLL.CallHook(hook, mLua, LuaHookEvents.LINE);
            }
            mLastIp = ip;
            return new DebuggerAction { Action = DebuggerAction.ActionType.StepIn };
        }

        public DebuggerCaps GetDebuggerCaps() { return DebuggerCaps.CanDebugSourceCode | DebuggerCaps.HasLineBasedBreakpoints; }
        public void SetDebugService(DebugService debugService) { }
        public void SetSourceCode(SourceCode sourceCode) { }
        public void SetByteCode(string[] byteCode) { }
        public bool IsPauseRequested() { return Hook != null; }
        public bool SignalRuntimeException(ScriptRuntimeException ex) { return false; }
        public void SignalExecutionEnded() { mLastLine = -1; mLastIp = -1; }
        public void Update(WatchType watchType, IEnumerable<WatchItem> items) { }
        public List<DynamicExpression> GetWatchItems() { return new List<DynamicExpression>(); }
        public void RefreshBreakpoints(IEnumerable<SourceRef> refs) { }
    }
}
