/*
 * The program's update: waits for the update worker's work.
 */
using System;
using System.IO;
using System.Threading;

namespace TaoBaoPririvex
{
    public static class ProgramUpdate
    {
        /// <summary>
        /// 升级程序工作时留下update.tmp（程序目录或其Temp目录，启动时删除），等它结束后返回
        /// </summary>
        public static void WaitForProgramWork()
        {
            while (File.Exists(Util.GetAppPath() + "update.tmp") || File.Exists(Util.GetAppPath() + @"Temp\update.tmp"))
            {
                Thread.Sleep(1000);
            }
        }
    }
}
