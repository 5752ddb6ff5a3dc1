// Stand-in for Android.App (Mono.Android): services found by their [IntentFilter] among the installed packages,
// created, bound, started, unbound and destroyed as Android's activity manager does, and the application context.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
		public string? Name { get; set; }
		public string? Permission { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
	}

	public abstract class Service : Context
	{
		internal ServiceRecord? Record { get; set; }

		public virtual void OnCreate ()
		{
		}

		public abstract IBinder OnBind (Intent intent);

		public virtual bool OnUnbind (Intent intent) => false;

		public virtual void OnStart (Intent intent, int startId)
		{
		}

		public virtual void OnDestroy ()
		{
		}

		/// <summary>Asks for the service to stop; it is destroyed on the main thread once no client is bound.</summary>
		public void StopSelf ()
		{
			var record = Record;
			if (record == null)
				return;
			record.StopRequested = true;
			Looper.MainLooper.Post (record.DestroyIfIdle);
		}
	}

	/// <summary>The context of the running program (the host).</summary>
	public class Application : Context
	{
		public static Context Context { get; } = new Application ();
	}

	sealed class ServiceRecord
	{
		static readonly Dictionary<Type, ServiceRecord> running = new ();

		readonly Service service;
		readonly List<(IServiceConnection connection, Intent intent)> clients = new ();
		bool started, destroyed;
		int lastStartId;

		ServiceRecord (Service service)
		{
			this.service = service;
		}

		public bool StopRequested { get; set; }

		static Type Find (Intent intent) =>
			Package.Installed ()
				.SelectMany (p => p.Assembly.GetTypes ())
				.FirstOrDefault (t => typeof (Service).IsAssignableFrom (t) && !t.IsAbstract
					&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)))
			?? throw new InvalidOperationException ("No service handles the intent action " + intent.Action);

		/// <summary>
		/// Unlike Android, the Exported and Permission of ServiceAttribute are never checked before
		/// the service is created.
		/// </summary>
		static ServiceRecord Obtain (Intent intent)
		{
			var type = Find (intent);
			lock (running)
				if (running.TryGetValue (type, out var record))
					return record;
			var service = (Service) Activator.CreateInstance (type, true)!;
			var created = new ServiceRecord (service);
			service.Record = created;
			lock (running)
				running [type] = created;
			service.OnCreate ();
			return created;
		}

		static ComponentName Component (Service service) => new ComponentName (service.Package.Name, service.GetType ().FullName!);

		/// <summary>
		/// Android returns false when no service matches, calls OnBind only for the first client
		/// and delivers OnServiceConnected later on the main thread; this stub throws in Find
		/// instead, calls OnBind on each bind and connects before returning true.
		/// </summary>
		public static bool Bind (Intent intent, IServiceConnection connection)
		{
			var record = Obtain (intent);
			var binder = record.service.OnBind (intent);
			record.clients.Add ((connection, intent));
			connection.OnServiceConnected (Component (record.service), binder);
			return true;
		}

		public static void Unbind (IServiceConnection connection)
		{
			ServiceRecord? record;
			lock (running)
				record = running.Values.FirstOrDefault (r => r.clients.Any (c => c.connection == connection));
			if (record == null)
				throw new ArgumentException ("Service not registered: " + connection);
			var client = record.clients.First (c => c.connection == connection);
			record.clients.Remove (client);
			if (record.clients.Count == 0) {
				record.service.OnUnbind (client.intent);
				record.DestroyIfIdle ();
			}
		}

		public static ComponentName Start (Intent intent)
		{
			var record = Obtain (intent);
			record.started = true;
			record.StopRequested = false;
			record.service.OnStart (intent, ++record.lastStartId);
			return Component (record.service);
		}

		public void DestroyIfIdle ()
		{
			if (destroyed || clients.Count > 0 || (started && !StopRequested))
				return;
			destroyed = true;
			lock (running)
				running.Remove (service.GetType ());
			service.OnDestroy ();
			service.Record = null;
		}
	}
}
