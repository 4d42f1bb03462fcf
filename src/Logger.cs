/*
 * Writes call-trace lines to the console, prefixed with process and thread ID and indented two
 * spaces per nesting level of the calling thread. Enter prints then deepens; Leave shallows then
 * prints, so calls must pair on one thread. Levels sit in one lock-guarded static dictionary keyed
 * by thread ID.
 */
using System;
using System.Collections.Generic;

namespace SFAStreamCommon
{
    public static class Logger
    {
        //---------------------------------------------------
        static int GetIndent() 
        {
            int id = System.Threading.Thread.CurrentThread.ManagedThreadId;

            lock (_indents)
            {
                if (_indents.ContainsKey(id))
                {
                    return _indents[id];
                }
            }
            // Threads without an entry start at level 0; entries are never removed.
            return 0;
        }

        //---------------------------------------------------
        static void SetIndent(int value)
        {
            lock (_indents)
            {
                _indents[System.Threading.Thread.CurrentThread.ManagedThreadId] = value;
            }
        }

        //---------------------------------------------------
        public static void Enter(string text)
        {
            int indent = GetIndent();
            Console.WriteLine(System.Diagnostics.Process.GetCurrentProcess().Id.ToString() + "-" + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + " " + String.Empty.PadRight(indent * 2, ' ') + "-> " + text);
            SetIndent(indent + 1);

        }
        //---------------------------------------------------
        static Dictionary<int, int> _indents = new Dictionary<int, int>();

        //---------------------------------------------------
        public static void Leave(string text)
        {
            int indent = GetIndent();
            // Decrementing first aligns the leave line with its enter line, e.g. both indented
            // four spaces for level 2; an unpaired Leave yields a negative width, which PadRight
            // rejects with an exception.
            indent--;
            Console.WriteLine(System.Diagnostics.Process.GetCurrentProcess().Id.ToString() + "-" + System.Threading.Thread.CurrentThread.ManagedThreadId.ToString() + " " + String.Empty.PadRight(indent * 2, ' ') + "<- " + text);
            SetIndent(indent);

        }
    }
}
