/*
 * The program's update: waits for the update worker's work.
 */
using System;

namespace TaoBaoPririvex
{
    public static class ProgramUpdate
    {
        public static void WaitForProgramWork()
        {
            throw new NotImplementedException();
        }
    }
}
