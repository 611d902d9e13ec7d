/*
 * Pins the unmanaged sizes and enum values shared with native code, and the order in which the
 * module's cleanup handlers run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using Graphics.Viz.Net;
using Graphics.Viz.View;
using Runtime2;
using Xunit;

namespace Graphics.Tests
{
	/// <summary>
	/// The sizes and numbers that native code expects, and the module's cleanup handlers.
	/// </summary>
	public class RuntimeTests
	{
		[Fact]
		public void NativeBlocksAndEnvPathsKeepTheirNativeContract()
		{
			// Marshal.SizeOf measures the unmanaged layout, so adding, reordering or repacking
			// fields fails here.
			Assert.Equal(16, Marshal.SizeOf<CGuid>());
			Assert.Equal(16, Marshal.SizeOf<SImageFormat>());
			Assert.Equal(16, Marshal.SizeOf<_SImageFormat>());
			Assert.Equal(8, Marshal.SizeOf<CIException>());
			Assert.Equal(8, Marshal.SizeOf<CIImage>());
			Assert.Equal(8, Marshal.SizeOf<SImageType>());
			Assert.Equal(8, Marshal.SizeOf<_SImageType>());
			Assert.Equal(24, Marshal.SizeOf<ExceptionType.Unknown>());
			Assert.Equal(1944, Marshal.SizeOf<SMouseEventData>());
			// These enum values are fixed numbers, so renumbering EnvPaths breaks this test.
			Assert.Equal(3, (int)EnvPaths.Binary);
			Assert.Equal(256, (int)EnvPaths.Script_Root);
			Assert.Equal(258, (int)EnvPaths.Script_Example);
		}

		[Fact]
		public void CleanupHandlersRunLastRegisteredFirst()
		{
			List<int> ran = new List<int>();
			for (int i = 1; i <= 3; i++)
			{
				// The loop variable i is shared across iterations, so each handler copies it.
				// Otherwise all three would record 4.
				int n = i;
				ModuleUninitializer._ModuleUninitializer.AddHandler((xSender, xArgs) => ran.Add(n));
			}

			// SingletonDomainUnload is non-public and is invoked by reflection with a null sender.
			// If it is renamed, GetMethod returns null and Invoke throws.
			typeof(ModuleUninitializer)
				.GetMethod("SingletonDomainUnload", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(ModuleUninitializer._ModuleUninitializer, new object[] { null, EventArgs.Empty });

			// The handlers were registered as 1, 2, 3, so last-registered-first order gives 3, 2,
			// 1.
			Assert.Equal(new[] { 3, 2, 1 }, ran);
		}
	}
}
