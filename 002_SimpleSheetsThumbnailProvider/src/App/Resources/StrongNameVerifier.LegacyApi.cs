using System;
using System.Reflection;

namespace App.Resources
{
	internal partial class StrongNameVerifier
	{
		// The check for runtimes without the CLR hosting interfaces: mscoree's StrongNameSignatureVerificationEx.
		private static void VerifyWithLegacyApi(string publicKeyToken)
		{
			bool wasVerified = false;
			if (!StrongNameSignatureVerificationEx(Assembly.GetExecutingAssembly().Location, true, ref wasVerified) || !wasVerified)
			{
				throw new Exception("Strong name validation for the assembly '" + Assembly.GetExecutingAssembly().GetName().Name + "' failed.");
			}
		}
	}
}
