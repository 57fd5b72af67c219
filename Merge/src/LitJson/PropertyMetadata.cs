/*
 * Plain struct holding a reflected member, a field flag, and its Type.
 */
using System;
using System.Reflection;

namespace LitJson
{
	internal struct PropertyMetadata
	{
		public MemberInfo Info;
		public bool       IsField;
		public Type       Type;
	}
}
