// Stand-in for Prime31's ActionExtensions (namespace Prime31): `handler.fire(...)` invokes the
// handler when it is set and does nothing when it is null.
using System;

namespace Prime31
{
	public static class ActionExtensions
	{
		public static void fire(this Action handler)
		{
			if (handler != null) handler();
		}

		public static void fire<T>(this Action<T> handler, T param)
		{
			if (handler != null) handler(param);
		}
	}
}
