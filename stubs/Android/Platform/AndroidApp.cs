// Stand-in for the Android app, content and OS types that MainActivity uses (no Android behind them).
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
	public partial class Context
	{
		public Resources Resources { get; protected set; } = new Resources(new Configuration());

		public Context CreateConfigurationContext(Configuration overrideConfiguration) => new Context { Resources = new Resources(new Configuration(overrideConfiguration)) };
	}

	public partial class ContextWrapper : Context
	{
		public Context BaseContext { get; private set; }

		protected internal virtual void AttachBaseContext(Context @base)
		{
			BaseContext = @base;
			Resources = @base.Resources;
		}
	}
}

namespace Android.Content.Res
{
	public sealed partial class Resources
	{
		public Resources(Configuration configuration) { Configuration = configuration; }
		public Configuration Configuration { get; }
	}

	public partial class Configuration
	{
		public Configuration() { }
		public Configuration(Configuration o) { FontScale = o.FontScale; }
		public float FontScale { get; set; } = 1f;
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

	public enum Permission { Denied = -1, Granted = 0 }
}

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }
}

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	public partial class Application
	{
		public static Context Context { get; } = new Context();
	}

	public partial class Activity : ContextWrapper
	{
		public int ThemeResId { get; private set; }
		public bool IsFinishing { get; private set; }

		public void SetTheme(int resid) => ThemeResId = resid;
		/// <summary>
		/// Only IsFinishing is set here; on Android, finishing also takes the activity through
		/// onPause, onStop and onDestroy.
		/// </summary>
		public void Finish() => IsFinishing = true;
		protected internal virtual void OnCreate(Bundle savedInstanceState) { }
		protected internal virtual void OnStart() { }
		protected internal virtual void OnResume() { }
		protected internal virtual void OnPause() { }
		protected internal virtual void OnStop() { }
		public virtual void OnBackPressed() => Finish();
		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
	}

	// What the system does to an activity: creates it on its context and calls its lifecycle.
	public partial class Instrumentation
	{
		public Activity NewActivity(Type type, Context context)
		{
			var activity = (Activity)System.Activator.CreateInstance(type);
			activity.AttachBaseContext(context);
			return activity;
		}

		public void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.OnCreate(icicle);
		public void CallActivityOnStart(Activity activity) => activity.OnStart();
		public void CallActivityOnResume(Activity activity) => activity.OnResume();
		public void CallActivityOnPause(Activity activity) => activity.OnPause();
		public void CallActivityOnStop(Activity activity) => activity.OnStop();
	}
}

namespace Android.OS
{
	public sealed partial class Bundle { }

	public enum BuildVersionCodes { R = 30 }

	public partial class Build
	{
		public static string Model => "AndroidHost";

		public partial class VERSION
		{
			/// <summary>
			/// Fixed at API level 30 whatever the host, where Android reports the device's own
			/// level.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
		}
	}

	// The main thread: runs posted work one item at a time, and is the SynchronizationContext of what runs there.
	public sealed partial class Looper
	{
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		int busy;

		public static Looper MainLooper { get; } = new Looper();
		public Thread Thread { get; }
		public bool IsIdle => busy == 0 && queue.Count == 0;
		public event Action Idle;

		Looper()
		{
			// The main thread here is a new background thread, so it doesn't keep the process
			// alive, unlike Android's main looper, which runs on the process's first thread.
			Thread = new Thread(Loop) { IsBackground = true, Name = "main" };
			Thread.Start();
		}

		internal void Post(Action action) => queue.Add(action);

		void Loop()
		{
			SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
			foreach (var action in queue.GetConsumingEnumerable())
			{
				busy = 1;
				Run(action);
				if (queue.Count == 0 && Idle != null)
					Run(Idle);
				busy = 0;
			}
		}

		static void Run(Action action)
		{
			// An exception is printed and the loop goes on, whereas on Android an uncaught
			// exception on the main thread ends the process.
			try { action(); }
			catch (Exception e) { Console.Error.WriteLine("FATAL EXCEPTION: main\n" + e); }
		}

		sealed class LooperContext : SynchronizationContext
		{
			readonly Looper looper;
			public LooperContext(Looper looper) { this.looper = looper; }
			public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));
			public override void Send(SendOrPostCallback d, object state)
			{
				if (Thread.CurrentThread == looper.Thread) d(state);
				else
				{
					var done = new ManualResetEventSlim();
					looper.Post(() => { try { d(state); } finally { done.Set(); } });
					done.Wait();
				}
			}
			public override SynchronizationContext CreateCopy() => this;
		}
	}

	public partial class Handler
	{
		readonly Looper looper;

		public Handler(Looper looper) { this.looper = looper; }

		public bool Post(Action action)
		{
			looper.Post(action);
			return true;
		}

		public bool PostDelayed(Action action, long delayMillis)
		{
			Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(t => looper.Post(action));
			return true;
		}
	}
}
