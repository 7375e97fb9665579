// Stand-in for the obfuscator's runtime (App.Security.ArrayHelpers): ModuleResolver resolves
// metadata tokens in the program's own module. The obfuscator's token table is not part of the
// project, so a token names whatever the rebuilt program holds under it.
using System;
using System.Reflection;

namespace App.Security
{
    public static class ArrayHelpers
    {
        public static readonly ModuleHandle ModuleResolver = (Assembly.GetEntryAssembly() ?? typeof(ArrayHelpers).Assembly).ManifestModule.ModuleHandle;
    }
}
