#define TRACE

using System.Diagnostics;
using System.Windows.Forms;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services;
using System.Runtime.Serialization.Formatters;
using System.Security.Cryptography;
using System.Timers;
using System.Xml.Serialization;
using System.Management;
using System.Xml.XPath;
using Microsoft.Win32;
using GALVONIX.Moduelo.Common;
using GALVONIX.Moduelo.Presentation;
using SystemManager = GALVONIX.Core.Presentation.SystemManager; 

[System.ComponentModel.LicenseProviderAttribute (typeof (LicenseProviderType))]
public class Moduelo
{
	[STAThread]
	[System.Runtime.CompilerServices.MethodImplAttribute (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	internal static void Main ()
	{
		// This runs outside the try, so a LicenseException ends the process without an event log
		// entry.
		System.ComponentModel.LicenseManager.Validate (typeof (Moduelo));
		// global exception handling so just bad things don't happen
		// also helps when we only have logs and not a debugger to troubleshoot a problem
		try
		{
			Utils.InitializeDataBasePath ();
			SystemManager.Load (new ModueloFrameForm ());
		}
		catch (System.Exception ex)
		{
			// Create an instance of EventLog
			const string Source = "Moduelo"; // I need this string several times, so let's assign it to a variable
			// Nothing here is guarded, so a failure in SourceExists or CreateEventSource escapes
			// Main and loses the original exception.
			if (!EventLog.SourceExists (Source))
			{
				EventLog.CreateEventSource (Source, StringLookup.ResourceStrings.eHJNYN113 (0));
			}
			EventLog log = new EventLog ();
			// Set the source name for writing log entries.
			log.Source = Source;
			// Write an entry to the event log.
			string message = string.Format (StringLookup.ResourceStrings.eHJNYN113 (26), ex.Message, ex.StackTrace);
			// The format string receives two arguments, the message and the stack trace.
			log.WriteEntry (message, System.Diagnostics.EventLogEntryType.Error);
		}
	}

	[System.Runtime.CompilerServices.MethodImplAttribute (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public Moduelo ()
		: base ()
	{
		System.ComponentModel.LicenseManager.Validate (typeof (Moduelo));
		AppStartup.Bootstrapper.p ();
	}
}

namespace MetadataBinding
{
	/// <summary>
	/// Binds the fields of a delegate class to the methods that share their metadata tokens.
	/// </summary>
	internal class DelegateBinder
	{
		internal static Module AssemblyModule; // stores the module that we'll search for md tokens
		internal delegate void ObjectCallback (object o);

		/// <summary>
		/// Initializes a delegate class.
		/// </summary>
		/// <param name="typemdt">The token of the type that we need to initialize.</param>
		[System.Runtime.CompilerServices.MethodImplAttribute (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void BindDelegateFields (int typemdt)
		{
			// 0x02000000 is the TypeDef table byte of a metadata token, so typemdt is a row
			// number. For example, 5 resolves token 0x02000005.
			Type typeC = AssemblyModule.ResolveType (0x02000000 + typemdt);

			FieldInfo[] fields = typeC.GetFields ();
			// for each field in the class, bind the method with the matching token.
			foreach (FieldInfo fieldInfo in fields)
			{
				// Adding 0x06000000 to a field token (table byte 0x04) yields table byte 0x0A
				// (MemberRef) with the field's row number. The cast throws if the result is not a
				// MethodInfo.
				MethodInfo mi = (MethodInfo)AssemblyModule.ResolveMethod (fieldInfo.MetadataToken + 0x06000000);
				// SetValue with a null target needs static fields. CreateDelegate needs typeC to
				// be a delegate type with a signature matching mi, or it throws.
				fieldInfo.SetValue (null, Delegate.CreateDelegate (typeC, mi));
			}
		}

		[System.Runtime.CompilerServices.MethodImplAttribute (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DelegateBinder ()
		{
			AppStartup.Bootstrapper.p();
		}

		[System.Runtime.CompilerServices.MethodImplAttribute (System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static DelegateBinder ()
		{
			AppStartup.Bootstrapper.p();
			// The static constructor runs before the first use of BindDelegateFields, so
			// AssemblyModule is never null there.
			AssemblyModule = typeof (DelegateBinder).Assembly.ManifestModule;
		}
	}
}
