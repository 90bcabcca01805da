using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Permissions;

using DevExpress.Spreadsheet;

namespace App.Resources
{
    sealed internal partial class StrongNameVerifier
    {
        [DllImport("mscoree.dll", CharSet = CharSet.Unicode)]
        static internal extern bool StrongNameSignatureVerificationEx(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);
        private sealed class AssemblyValidator
        {
            /// <summary>
            /// PreserveSig members are bound by vtable position, so the placeholder slots must stay
            /// in order. GetInterface has to remain the seventh method.
            /// </summary>
            [ComImport]
            [Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface IRuntimeInfo
            {
                [PreserveSig]
                int RuntimeInfoSlot01();
                [PreserveSig]
                int RuntimeInfoSlot02();
                [PreserveSig]
                int RuntimeInfoSlot03();
                [PreserveSig]
                int RuntimeInfoSlot04();
                [PreserveSig]
                int RuntimeInfoSlot05();
                [PreserveSig]
                int RuntimeInfoSlot06();
                [PreserveSig]
                int GetInterface(ref Guid classId, ref Guid interfaceId, ref IntPtr result);
                [PreserveSig]
                int RuntimeInfoSlot07();
                [PreserveSig]
                int RuntimeInfoSlot08();
                [PreserveSig]
                int RuntimeInfoSlot09();
                [PreserveSig]
                int RuntimeInfoSlot10();
                [PreserveSig]
                int RuntimeInfoSlot11();
            }

            private static Guid strongNameClassId;
            private static Guid strongNameInterfaceId;
            private static Guid metaHostClassId;
            private static Guid metaHostInterfaceId;
            private static Guid runtimeInfoInterfaceId;

            /// <summary>
            /// VerifySignature must stay the 21st method; adding, removing or reordering slots
            /// would call a different native entry.
            /// </summary>
            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            [Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            private interface IStrongNameChecker
            {
                [PreserveSig]
                int StrongNameSlot01();
                [PreserveSig]
                int StrongNameSlot02();
                [PreserveSig]
                int StrongNameSlot03();
                [PreserveSig]
                int StrongNameSlot04();
                [PreserveSig]
                int StrongNameSlot05();
                [PreserveSig]
                int StrongNameSlot06();
                [PreserveSig]
                int StrongNameSlot07();
                [PreserveSig]
                int StrongNameSlot08();
                [PreserveSig]
                int StrongNameSlot09();
                [PreserveSig]
                int StrongNameSlot10();
                [PreserveSig]
                int StrongNameSlot11();
                [PreserveSig]
                int StrongNameSlot12();
                [PreserveSig]
                int StrongNameSlot13();
                [PreserveSig]
                int StrongNameSlot14();
                [PreserveSig]
                int StrongNameSlot15();
                [PreserveSig]
                int StrongNameSlot16();
                [PreserveSig]
                int StrongNameSlot17();
                [PreserveSig]
                int StrongNameSlot18();
                [PreserveSig]
                int StrongNameSlot19();
                [PreserveSig]
                int StrongNameSlot20();
                [PreserveSig]
                int VerifySignature(string filePath, byte forceVerification, ref byte wasVerified);
                [PreserveSig]
                int StrongNameSlot21();
                [PreserveSig]
                int StrongNameSlot22();
                [PreserveSig]
                int StrongNameSlot23();
                [PreserveSig]
                int StrongNameSlot24();
            }

            [DllImport("mscoree.dll")]
            private extern static int CLRCreateInstance(ref Guid classId, ref Guid interfaceId, ref IntPtr result);
            /// <summary>
            /// Each GUID takes 11 int32 values at a 4-byte stride, 44 bytes in all, each narrowed
            /// to its field type. The class id spans 284..324 and the next GUID starts at 328.
            /// </summary>
            static AssemblyValidator()
            {
                strongNameClassId = new Guid((uint)EmbeddedData.ReadInt32(284), (ushort)EmbeddedData.ReadInt32(288), (ushort)EmbeddedData.ReadInt32(292), (byte)EmbeddedData.ReadInt32(296), (byte)EmbeddedData.ReadInt32(300), (byte)EmbeddedData.ReadInt32(304), (byte)EmbeddedData.ReadInt32(308), (byte)EmbeddedData.ReadInt32(312), (byte)EmbeddedData.ReadInt32(316), (byte)EmbeddedData.ReadInt32(320), (byte)EmbeddedData.ReadInt32(324));
                strongNameInterfaceId = new Guid((uint)EmbeddedData.ReadInt32(328), (ushort)EmbeddedData.ReadInt32(332), (ushort)EmbeddedData.ReadInt32(336), (byte)EmbeddedData.ReadInt32(340), (byte)EmbeddedData.ReadInt32(344), (byte)EmbeddedData.ReadInt32(348), (byte)EmbeddedData.ReadInt32(352), (byte)EmbeddedData.ReadInt32(356), (byte)EmbeddedData.ReadInt32(360), (byte)EmbeddedData.ReadInt32(364), (byte)EmbeddedData.ReadInt32(368));
                metaHostClassId = new Guid((uint)EmbeddedData.ReadInt32(372), (ushort)EmbeddedData.ReadInt32(376), (ushort)EmbeddedData.ReadInt32(380), (byte)EmbeddedData.ReadInt32(384), (byte)EmbeddedData.ReadInt32(388), (byte)EmbeddedData.ReadInt32(392), (byte)EmbeddedData.ReadInt32(396), (byte)EmbeddedData.ReadInt32(400), (byte)EmbeddedData.ReadInt32(404), (byte)EmbeddedData.ReadInt32(408), (byte)EmbeddedData.ReadInt32(412));
                metaHostInterfaceId = new Guid((uint)EmbeddedData.ReadInt32(416), (ushort)EmbeddedData.ReadInt32(420), (ushort)EmbeddedData.ReadInt32(424), (byte)EmbeddedData.ReadInt32(428), (byte)EmbeddedData.ReadInt32(432), (byte)EmbeddedData.ReadInt32(436), (byte)EmbeddedData.ReadInt32(440), (byte)EmbeddedData.ReadInt32(444), (byte)EmbeddedData.ReadInt32(448), (byte)EmbeddedData.ReadInt32(452), (byte)EmbeddedData.ReadInt32(456));
                runtimeInfoInterfaceId = new Guid((uint)EmbeddedData.ReadInt32(460), (ushort)EmbeddedData.ReadInt32(464), (ushort)EmbeddedData.ReadInt32(468), (byte)EmbeddedData.ReadInt32(472), (byte)EmbeddedData.ReadInt32(476), (byte)EmbeddedData.ReadInt32(480), (byte)EmbeddedData.ReadInt32(484), (byte)EmbeddedData.ReadInt32(488), (byte)EmbeddedData.ReadInt32(492), (byte)EmbeddedData.ReadInt32(496), (byte)EmbeddedData.ReadInt32(500));
            }
            /// <summary>
            /// GetRuntime is slot one and GetVersionString slot two; the trailing slots only pad
            /// the vtable.
            /// </summary>
            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            [Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
            private interface IRuntimeLocator
            {
                [PreserveSig]
                int GetRuntime(string version, ref Guid interfaceId, out IntPtr result);
                [PreserveSig]
                int GetVersionString(string filePath, StringBuilder buffer, ref uint bufferLength);
                [PreserveSig]
                int RuntimeLocatorSlot01();
                [PreserveSig]
                int RuntimeLocatorSlot02();
                [PreserveSig]
                int RuntimeLocatorSlot03();
                [PreserveSig]
                int RuntimeLocatorSlot04();
                [PreserveSig]
                int RuntimeLocatorSlot05();
            }

            /// <summary>
            /// Any exception in the try block is kept only for the message. It causes a failure
            /// only when flag is false at that point. Otherwise it is swallowed.
            /// </summary>
            internal static void VerifyStrongName(string publicKeyToken)
            {
                bool flag = (byte)EmbeddedData.ReadInt32(232) != 0;
                Exception e = null;
                try
                {
                    byte[] expectedToken;
                    if (publicKeyToken != null)
                    {
                        // The token is decoded and compared only when it is longer than the stored
                        // threshold. The loop start and step are read from the resource, and the
                        // step must be positive for the loop to end.
                        if (publicKeyToken.Length > EmbeddedData.ReadInt32(236))
                        {
                            expectedToken = Convert.FromBase64String(publicKeyToken);
                            if (expectedToken != null)
                            {
                                var actualToken = Assembly.GetExecutingAssembly().GetName().GetPublicKeyToken();
                                var index = EmbeddedData.ReadInt32(240);
                                while (index < expectedToken.Count<byte>())
                                {
                                    // If actualToken is shorter than expectedToken, the index
                                    // throws, and that is handled like a mismatch.
                                    if (expectedToken[index] != actualToken[index])
                                    {
                                        throw new Exception("Public Key mistmatch");
                                    }
                                    index = index + EmbeddedData.ReadInt32(244);
                                }
                            }
                        }
                    }

                    var location = Assembly.GetExecutingAssembly().Location;
                    // Location is empty for assemblies loaded from a byte array. In that case
                    // there is no file to check, so the outcome comes from the stored value.
                    if (location == null || location.Length == 0)
                    {
                        flag = (byte)EmbeddedData.ReadInt32(248) != 0;
                    }
                    else
                    {
                        flag = VerifyViaClrApi(location);
                        // Throwing here puts this text into the final message instead of failing
                        // silently.
                        if (!flag)
                        {
                            throw new Exception("Verification via API failed.");
                        }
                    }
                }
                catch (Exception e1)
                {
                    e = e1;
                }
                if (!flag)
                {
                    string str = string.Concat(new string[]
                    {
                        "Strong name validation for the assembly '",
                        Assembly.GetExecutingAssembly().GetName().Name,
                        "'  failed. Assembly not strong-named or is tampered. "
                    });
                    if (e != null)
                    {
                        str += e.Message;
                    }
                    throw new Exception(str);
                }
            }
            /// <summary>
            /// Chain: meta host, then runtime info for the current version, then the strong-name
            /// interface, then VerifySignature. A nonzero HRESULT or null pointer at any step falls
            /// through to the stored default at the end.
            /// </summary>
            private static bool VerifyViaClrApi(string assemblyPath)
            {
                IRuntimeLocator runtimeLocator = null;
                IRuntimeInfo runtimeInfo = null;
                IStrongNameChecker strongNameChecker = null;
                try
                {
                    IntPtr ptr = IntPtr.Zero;
                    Int32 result = CLRCreateInstance(ref metaHostClassId, ref metaHostInterfaceId, ref ptr);
                    if (result == 0 && ptr != IntPtr.Zero)
                    {
                        runtimeLocator = Marshal.GetObjectForIUnknown(ptr) as IRuntimeLocator;
                        // The runtime callable wrapper holds its own reference, so the one
                        // returned through ptr is released right away.
                        Marshal.Release(ptr);
                        string version = Environment.Version.ToString();
                        // The length argument is the index of the last separator, counted from the
                        // start of the string rather than from the start offset.
                        version = "v" + version.Substring(EmbeddedData.ReadInt32(252), version.LastIndexOf((char)EmbeddedData.ReadInt32(256)));
                        ptr = IntPtr.Zero;
                        result = runtimeLocator.GetRuntime(version, ref runtimeInfoInterfaceId, out ptr);
                        if (result == 0 && ptr != IntPtr.Zero)
                        {
                            runtimeInfo = Marshal.GetObjectForIUnknown(ptr) as IRuntimeInfo;
                            Marshal.Release(ptr);
                            ptr = IntPtr.Zero;
                            result = runtimeInfo.GetInterface(ref strongNameClassId, ref strongNameInterfaceId, ref ptr);
                            if (result == 0 && ptr != IntPtr.Zero)
                            {
                                strongNameChecker = Marshal.GetObjectForIUnknown(ptr) as IStrongNameChecker;
                                Marshal.Release(ptr);

                                byte wasVerified = (byte)EmbeddedData.ReadInt32(260);
                                result = strongNameChecker.VerifySignature(assemblyPath, (byte)EmbeddedData.ReadInt32(264), ref wasVerified);
                                // A failed HRESULT maps to a stored constant. Otherwise the result
                                // depends on the wasVerified byte written by the native call.
                                return result != 0
                                    ? EmbeddedData.ReadInt32(276) != 0
                                    : (wasVerified == EmbeddedData.ReadInt32(268) ? 1 : 0) == EmbeddedData.ReadInt32(272);
                            }
                        }
                    }
                }
                finally
                {
                    // Runs on the early return too, and releases the wrappers in the reverse of
                    // the order they were obtained.
                    if (strongNameChecker != null)
                    {
                        Marshal.ReleaseComObject(strongNameChecker);
                        strongNameChecker = null;
                    }

                    if (runtimeInfo != null)
                    {
                        Marshal.ReleaseComObject(runtimeInfo);
                        runtimeInfo = null;
                    }

                    if (runtimeLocator != null)
                    {
                        Marshal.ReleaseComObject(runtimeLocator);
                        runtimeLocator = null;
                    }
                }

                return EmbeddedData.ReadInt32(280) != 0;
            }
        }

        /// <summary>
        /// The COM-based check is used only when the runtime major version reaches the stored
        /// threshold and the runtime is not Mono. Every other case goes to VerifyWithLegacyApi.
        /// </summary>
        internal static void EnsureStrongName()
        {
            string publicKeyToken = "q7GEDFRVys4=";
            if (Environment.Version.Major >= EmbeddedData.ReadInt32(168))
            {
                if (!IsMonoRuntime())
                {
                    AssemblyValidator.VerifyStrongName(publicKeyToken);
                    return;
                }
            }
            VerifyWithLegacyApi(publicKeyToken);
        }
        private static bool IsMonoRuntime()
        {
            // The null test yields 1 when no Mono.Runtime type exists; the result is compared with
            // a stored value instead of the literal.
            return (Type.GetType("Mono.Runtime") == null ? 1 : 0) == EmbeddedData.ReadInt32(164);
        }
    }
}
