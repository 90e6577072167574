// Stand-in for Java.Interop's peer-member API (JniPeerMembers, JniInstanceMethods, JniStaticMethods,
// JniStaticFields, JniType, JniObjectReference, JniArgumentValue, IJavaPeerable): every call is
// resolved by its "name.(signature)" key against the in-memory Jvm.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
		public bool IsValid => Handle != IntPtr.Zero;
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (sbyte value) : this () { b = value; }
		public JniArgumentValue (char value) : this () { c = value; }
		public JniArgumentValue (short value) : this () { s = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

		internal object Read (char type)
		{
			switch (type) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return l;
			}
		}
	}

	public class JniType
	{
		internal JniType (string name) { Name = name; }
		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (Jvm.ClassObject (Name).Handle);
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) : this (jniPeerTypeName, managedPeerType, false) { }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			string name, sig, ret;
			Jvm.Split (encodedMember, out name, out sig);
			var args = Jvm.ReadArgs (Jvm.ArgTypes (sig, out ret), parameters);
			return Jvm.Invoke (Jvm.Find (self.PeerReference.Handle), members.JniPeerTypeName, name, sig, args);
		}

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			var o = Jvm.New (members.JniPeerTypeName);
			string ret;
			o.Init = Jvm.ReadArgs (Jvm.ArgTypes (constructorSignature, out ret), parameters);
			return new JniObjectReference (o.Handle);
		}

		/// <summary>
		/// Empty in this stub, so the saved Init arguments never reach a Java constructor, unlike
		/// Java.Interop, which invokes the constructor in this step.
		/// </summary>
		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) Call (encodedMember, self, parameters));
		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters);
		public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long) Call (encodedMember, self, parameters);
		public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (double) Call (encodedMember, self, parameters);
		public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (float) Call (encodedMember, self, parameters);
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
		public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Call (encodedMember, self, parameters);
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Call (encodedMember, self, parameters);
		/// <summary>
		/// Nonvirtual calls take the same path as virtual ones, unlike Java.Interop, where they run
		/// the declaring type's implementation without virtual dispatch.
		/// </summary>
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		object Call (string encodedMember, JniArgumentValue* parameters)
		{
			string name, sig, ret;
			Jvm.Split (encodedMember, out name, out sig);
			var args = Jvm.ReadArgs (Jvm.ArgTypes (sig, out ret), parameters);
			return Jvm.Invoke (null, members.JniPeerTypeName, name, sig, args);
		}

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference ((IntPtr) Call (encodedMember, parameters));
		public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Call (encodedMember, parameters);
		public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Call (encodedMember, parameters);
		public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Call (encodedMember, parameters);
	}

	/// <summary>Static fields live on the class object, keyed "NAME.signature".</summary>
	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		T Get<T> (string encodedField, T fallback)
		{
			object v;
			return Jvm.ClassObject (members.JniPeerTypeName).Props.TryGetValue (encodedField, out v) ? (T) v : fallback;
		}

		void Set (string encodedField, object value) => Jvm.ClassObject (members.JniPeerTypeName).Props [encodedField] = value;

		public JniObjectReference GetObjectValue (string encodedField) => new JniObjectReference (Get (encodedField, IntPtr.Zero));
		public bool GetBooleanValue (string encodedField) => Get (encodedField, false);
		public float GetSingleValue (string encodedField) => Get (encodedField, 0f);
		public int GetInt32Value (string encodedField) => Get (encodedField, 0);
		public void SetValue (string encodedField, bool value) => Set (encodedField, value);
		public void SetValue (string encodedField, int value) => Set (encodedField, value);
		public void SetValue (string encodedField, float value) => Set (encodedField, value);
		public void SetValue (string encodedField, JniObjectReference value) => Set (encodedField, value.Handle);
	}
}
