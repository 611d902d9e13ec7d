/*
 * Runs registered EventHandler callbacks when the application domain unloads or the process exits.
 * The static constructor builds the one shared instance, which subscribes itself to both events.
 * AddHandler pushes callbacks onto the stack under a shared lock, and SingletonDomainUnload takes
 * the same lock and invokes them newest first. Constrained execution regions keep the lock release
 * from failing.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading;

namespace Runtime2
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct LanguageSupport
	{
		private long alignment;
	}

	internal class ModuleUninitializer : Stack
	{
		private static object @lock;

		internal static ModuleUninitializer _ModuleUninitializer;

		[System.Security.SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			// Makes the following try a constrained region, so the finally that releases the lock
			// is prepared ahead of time and still runs under resource failures.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				// lockTaken turns true only once the lock is held, so the finally block never exits
				// a monitor that was not entered.
				Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
				// Prepares the handler in advance so that calling it during unload needs no fresh
				// preparation.
				RuntimeHelpers.PrepareDelegate(handler);
				base.Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		[System.Security.SecurityCritical]
		static ModuleUninitializer()
		{
			ModuleUninitializer.@lock = new object();
			ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
		}

		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer()
		{
			// One delegate is attached to both events. The walk does not pop entries, so every
			// raised event invokes every stored handler.
			EventHandler handler = SingletonDomainUnload;
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[System.Security.SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
				// The Stack enumerator yields the newest entry first, so handlers added as A then
				// B run as B then A. A throwing handler ends the walk and skips older ones, while
				// the finally still frees the lock. A handler that calls AddHandler re-enters the
				// monitor on this thread, and its push makes the next MoveNext throw.
				IEnumerator enumerator = GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						EventHandler eventHandler = (EventHandler)enumerator.Current;
						eventHandler(source, arguments);
					}
				}
				finally
				{
					(enumerator as IDisposable)?.Dispose();
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}
	}

	[Serializable]
	internal class OpenMPWithMultipleAppdomainsException : Exception
	{
		/// <summary>
		/// Protected so that only deserialization and subclasses rebuild the exception from stored
		/// data.
		/// </summary>
		protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public OpenMPWithMultipleAppdomainsException()
		{
		}
	}
}
