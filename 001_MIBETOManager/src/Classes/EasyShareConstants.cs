/*
 * Holds constant strings for a tool name and a log filename, and a delegate type that takes two
 * arguments by ref besides one by value.
 */
using System;

using FileHelpers;
using MIBETO.Core.Entities;
using MIBETO.Data;
using MIBETO.Data.Context;
using MIBETO.Core;

namespace MIBETO.Manager.Classes
{
    static class EasyShareConstants
    {
        public const string ToolName = "Consultorio Virtual";

        public const string LogFilename = "EasyShare.txt";

        public delegate TRet Func<T1, T2, T3, TRet>(T1 p1, ref T2 p2, ref T3 p3);

    }
}
