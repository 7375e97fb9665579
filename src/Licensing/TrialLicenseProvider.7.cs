namespace Licensing
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class TrialLicenseProvider : LicenseProvider
    {
        private partial class BigNumber
        {
            private sealed partial class BigNumberMath
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                public static BigNumber ShiftLeft(BigNumber a, int b)
                {
                    if (b == 0)
                    {
                        return new BigNumber(a);
                    }
                    int wordShift = b >> 5;
                    int bitShift = b & 31;
                    BigNumber result = new BigNumber(BigNumberSign.Positive, a.i1h88Nfj8 - (uint)wordShift + 1u);
                    uint index = (uint)(result.u8COwUy5v.Length - 1);
                    if (bitShift == 0)
                    {
                        while (index-- > 0u)
                        {
                            result.u8COwUy5v[index] = a.u8COwUy5v[index + (uint)wordShift];
                        }
                    }
                    else
                    {
                        uint carry = 0u;
                        while (index-- > 0u)
                        {
                            uint word = a.u8COwUy5v[index + (uint)wordShift];
                            result.u8COwUy5v[index] = word >> bitShift | carry;
                            carry = word << 32 - bitShift;
                        }
                    }
                    result.XhKTAbwLl();
                    return result;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public static BigNumber MultiplyBySmall(BigNumber a, uint b)
                {
                    BigNumber result = new BigNumber(BigNumberSign.Positive, a.i1h88Nfj8 + 1u);
                    ulong carry = 0uL;
                    uint index = 0u;
                    do
                    {
                        carry += (ulong)a.u8COwUy5v[index] * b;
                        result.u8COwUy5v[index] = (uint)carry;
                        carry >>= 32;
                    }
                    while (++index < a.i1h88Nfj8);
                    result.u8COwUy5v[index] = (uint)carry;
                    result.XhKTAbwLl();
                    return result;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public static BigNumber BinaryGcd(BigNumber a, BigNumber b)
                {
                    BigNumber x = a;
                    BigNumber y = b;
                    BigNumber previous = y;
                    while (x.i1h88Nfj8 > 1u)
                    {
                        previous = x;
                        x = y % x;
                        y = previous;
                    }
                    if (x == 0u)
                    {
                        return previous;
                    }
                    uint u = x.u8COwUy5v[0];
                    uint v = y % u;
                    int shift = 0;
                    while (((v | u) & 1u) == 0u)
                    {
                        v >>= 1;
                        u >>= 1;
                        shift++;
                    }
                    while (v != 0u)
                    {
                        while ((v & 1u) == 0u)
                        {
                            v >>= 1;
                        }
                        while ((u & 1u) == 0u)
                        {
                            u >>= 1;
                        }
                        if (v < u)
                        {
                            u = u - v >> 1;
                        }
                        else
                        {
                            v = v - u >> 1;
                        }
                    }
                    return (BigNumber)(u << shift);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public static uint ModInverse(BigNumber a, uint b)
                {
                    uint c = b;
                    uint d = a % b;
                    uint e = 0u;
                    uint i = 1u;
                    while (d != 0u)
                    {
                        if (d == 1u)
                        {
                            return i;
                        }
                        e += c / d * i;
                        c %= d;
                        if (c == 0u)
                        {
                            return 0u;
                        }
                        if (c == 1u)
                        {
                            return b - e;
                        }
                        i += d / c * e;
                        d %= c;
                    }
                    return 0u;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                public static BigNumber ModularExponent(BigNumber a, BigNumber b)
                {
                    if (b.i1h88Nfj8 == 1u)
                    {
                        return (BigNumber)ModInverse(a, b.u8COwUy5v[0]);
                    }
                    BigNumber[] p = new BigNumber[2] { (BigNumber)0, (BigNumber)1 };
                    BigNumber[] q = new BigNumber[2];
                    BigNumber[] r = new BigNumber[2] { (BigNumber)0, (BigNumber)0 };
                    int step = 0;
                    BigNumber dividend = b;
                    BigNumber divisor = a;
                    OperationContext context = new OperationContext(b);
                    while (divisor != 0u)
                    {
                        if (step > 1)
                        {
                            BigNumber next = context.qc(p[0], p[1] * q[0]);
                            p[0] = p[1];
                            p[1] = next;
                        }
                        BigNumber[] division = u8COwUy5v(dividend, divisor);
                        q[0] = q[1];
                        q[1] = division[0];
                        r[0] = r[1];
                        r[1] = division[1];
                        dividend = divisor;
                        divisor = division[1];
                        step++;
                    }
                    if (r[0] != 1u)
                    {
                        throw new ArithmeticException(App.Security.StringDecryptor.DecryptString2(48364));
                    }
                    return context.qc(p[0], p[1] * q[0]);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static void ZeroOut(object a) => ((BigNumber)a).XhKTAbwLl();

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object BoxUInt(uint a)
                {
                    return (BigNumber)a;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                private static BigNumberSign MultiplyNumbers(object a, object b)
                {
                    return OpWYsWkxE((BigNumber)a, (BigNumber)b);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object BoxInt(int a)
                {
                    return (BigNumber)a;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object AddWord(object a, uint b)
                {
                    return i1h88Nfj8((BigNumber)a, b);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object ShiftLeftBoxed(object a, int b)
                {
                    return (BigNumber)a << b;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object ShiftRightBoxed(object a, int b)
                {
                    return (BigNumber)a >> b;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object RemainderBoxed(object a, object b)
                {
                    return (BigNumber)a % (BigNumber)b;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static bool EqualsWord(object a, uint b)
                {
                    return (BigNumber)a == b;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static uint RemainderWord(object a, uint b)
                {
                    return (BigNumber)a % b;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static uint InverseWord(object a, uint b)
                {
                    return ModInverse((BigNumber)a, b);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object MultiplyBoxed(object a, object b)
                {
                    return (BigNumber)a * (BigNumber)b;
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object ApplyOperation(object a, object b, object c) => ((OperationContext)a).qc((BigNumber)b, (BigNumber)c);

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static object PartitionBlocks(object a, object b)
                {
                    return u8COwUy5v((BigNumber)a, (BigNumber)b);
                }

                [MethodImpl(MethodImplOptions.NoInlining)]
                internal static bool NotEqualsWord(object a, uint b)
                {
                    return (BigNumber)a != b;
                }
            }
        }

        internal struct Slot
        {
            public IntPtr Handle;
            public FixedName Head;
            public FixedName Tail;
            public int Depth;
        }

        internal struct FixedName
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string Text;
        }

        internal struct ModuleEntry
        {
            public IntPtr Handle;
            public int Reserved;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)] public string ModulePath;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)] public string ModuleName;
            public uint BaseSize;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] Payload;
            public int Flags;
            public uint Capacity;
            public uint Length;
            public IntPtr Buffer;
            public Slot LeftLink;
            public Slot RightLink;
            public Slot ParentLink;
            public bool IsActive;
            public Slot ChildLink;
            public Slot SiblingLink;
            public int Score;
            public int Rank;
        }

        [GeneratedCode("wsdl", "2.0.50727.42")]
        internal delegate void ActivateCompletedHandler(object sender, ActivateCompletedEventArgs e);
    }
}

namespace ComAttributes
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ExclusionAttribute(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
    [ComVisible(true)]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate, AllowMultiple = true, Inherited = false)]
    internal sealed class ExclusionAttribute : Attribute
    {
        private bool applyToMembers;
        private bool exclude;
        private bool strip;

        public bool ApplyToMembers
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => applyToMembers;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => applyToMembers = value;
        }
        public bool Exclude
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => exclude;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => exclude = value;
        }
        public bool StripAfterObfuscation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => strip;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => strip = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExclusionAttribute()
        {
            applyToMembers = true;
            exclude = true;
            strip = true;
        }
    }
}
