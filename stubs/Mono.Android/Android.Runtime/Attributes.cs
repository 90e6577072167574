// Stand-in for Xamarin.Android's Android.Runtime attributes and enums (Register, GeneratedEnum,
// StringDef, IntDef, JniHandleOwnership) and the IJavaObject peer interface.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property
		| AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.ReturnValue | AttributeTargets.Parameter)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.All)]
	public sealed class StringDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string [] Fields { get; set; }
	}

	[AttributeUsage (AttributeTargets.All)]
	public sealed class IntDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string [] Fields { get; set; }
		public bool Flag { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
