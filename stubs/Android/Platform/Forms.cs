// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init installs headless platform services and
// FormsAppCompatActivity runs the Forms application through the activity lifecycle, drawing nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
	public static partial class Forms
	{
		public static bool IsInitialized { get; private set; }

		public static void Init(Context activity, Bundle bundle)
		{
			Device.PlatformServices = new PlatformServices();
			Device.Info = new HeadlessDeviceInfo();
			Device.SetIdiom(TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
			DependencyService.Register<IDeserializer, Deserializer>();
			IsInitialized = true;
		}

		sealed class HeadlessDeviceInfo : DeviceInfo
		{
			/// <summary>
			/// The screen is fixed at 1080 by 1920 pixels at scale 3, which is 360 by 640 units,
			/// whatever the host, where Forms on Android reads the display.
			/// </summary>
			public override Size PixelScreenSize => new Size(1080, 1920);
			public override Size ScaledScreenSize => new Size(360, 640);
			public override double ScalingFactor => 3;
		}

		// Application.Properties, kept in the app's files folder (NAVIGATER_DATA_DIR here, as Xamarin.Essentials' stand-in).
		sealed class Deserializer : IDeserializer
		{
			static readonly DataContractSerializer serializer = new DataContractSerializer(typeof(Dictionary<string, object>));

			static string Path
			{
				get
				{
					var dir = Environment.GetEnvironmentVariable("NAVIGATER_DATA_DIR");
					dir = string.IsNullOrEmpty(dir) ? System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "NAVIGATER") : dir;
					Directory.CreateDirectory(dir);
					return System.IO.Path.Combine(dir, "PropertyStore.forms");
				}
			}

			public Task<IDictionary<string, object>> DeserializePropertiesAsync()
			{
				if (!File.Exists(Path))
					return Task.FromResult<IDictionary<string, object>>(null);
				using (var stream = File.OpenRead(Path))
					return Task.FromResult<IDictionary<string, object>>((Dictionary<string, object>)serializer.ReadObject(stream));
			}

			public Task SerializePropertiesAsync(IDictionary<string, object> properties)
			{
				using (var stream = File.Create(Path))
					serializer.WriteObject(stream, new Dictionary<string, object>(properties));
				return Task.CompletedTask;
			}
		}

		sealed class SystemResourcesProvider : ISystemResourcesProvider
		{
			/// <summary>
			/// Empty here, so the Device.Styles keys find no system style, while the Android
			/// provider fills them from the theme's text appearances.
			/// </summary>
			public IResourceDictionary GetSystemResources() => new ResourceDictionary();
		}

		// Drives animations from the main thread, one frame every 16 ms while any runs.
		sealed class HeadlessTicker : Ticker
		{
			Timer timer;
			protected override void EnableTimer() => timer = new Timer(_ => Device.BeginInvokeOnMainThread(() => SendSignals(16)), null, 16, 16);
			protected override void DisableTimer() => timer?.Dispose();
		}

		sealed class PlatformServices : IPlatformServices
		{
			static readonly Handler main = new Handler(Looper.MainLooper);

			public bool IsInvokeRequired => Thread.CurrentThread != Looper.MainLooper.Thread;
			/// <summary>
			/// Always Light here, where Forms on Android reads the night mode of the device's
			/// configuration.
			/// </summary>
			public OSAppTheme RequestedTheme => OSAppTheme.Light;
			public string RuntimePlatform => Device.Android;

			public void BeginInvokeOnMainThread(Action action) => main.Post(action);
			public Ticker CreateTicker() => new HeadlessTicker();
			public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
			public string GetHash(string input) => GetMD5Hash(input);
			public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
			public Color GetNamedColor(string name) => Color.Default;
			public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
			/// <summary>
			/// Throws here, while Forms on Android returns a store kept in the app's files.
			/// </summary>
			public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
			/// <summary>
			/// Only prints the URI here, where Forms on Android starts a view intent for it.
			/// </summary>
			public void OpenUriAction(Uri uri) => Console.WriteLine("[open] " + uri);
			public void QuitApplication() { }
			/// <summary>
			/// Always a zero size here, where Forms on Android measures the element's native view.
			/// </summary>
			public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

			public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
			{
				switch (size)
				{
					case NamedSize.Micro: return 10;
					case NamedSize.Medium: return 17;
					case NamedSize.Large: return 22;
					case NamedSize.Body: case NamedSize.Subtitle: return 16;
					case NamedSize.Caption: return 12;
					case NamedSize.Header: return 96;
					case NamedSize.Title: return 24;
					default: return 14;
				}
			}

			public void StartTimer(TimeSpan interval, Func<bool> callback)
			{
				void Tick()
				{
					if (callback())
						main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
				}
				main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
			}
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public partial class FormsAppCompatActivity : global::Android.App.Activity
	{
		Application application;
		bool started;
		HashSet<Page> shown = new HashSet<Page>();
		readonly ModalNavigation modals = new ModalNavigation();

		public static int TabLayoutResource { get; set; }
		public static int ToolbarResource { get; set; }

		protected void LoadApplication(Application application)
		{
			this.application = application;
			Application.Current = application;
			application.NavigationProxy.Inner = modals;
			application.PropertyChanged += (sender, e) =>
			{
				if (e.PropertyName == nameof(Application.MainPage))
					modals.Clear();
			};
			Looper.MainLooper.Idle += UpdateShownPages;
		}

		// What a renderer would do: pages that come on screen appear, pages that leave it disappear.
		void UpdateShownPages()
		{
			var now = new HashSet<Page>();
			var modals = application.MainPage?.Navigation.ModalStack;
			AddShown(now, modals?.Count > 0 ? modals.Last() : application.MainPage);
			foreach (var page in shown.Where(p => !now.Contains(p)).ToList())
				page.SendDisappearing();
			var appearing = now.Where(p => !shown.Contains(p)).ToList();
			shown = now;
			foreach (var page in appearing)
			{
				page.IsPlatformEnabled = true;
				page.SendAppearing();
			}
		}

		static void AddShown(HashSet<Page> pages, Page page)
		{
			if (page == null)
				return;
			pages.Add(page);
			if (page is FlyoutPage flyout)
			{
				AddShown(pages, flyout.Flyout);
				AddShown(pages, flyout.Detail);
			}
			else if (page is IPageContainer<Page> container)
				AddShown(pages, container.CurrentPage);
		}

		protected internal override void OnStart()
		{
			base.OnStart();
			if (started)
				application?.SendResume();
			else
				application?.SendStart();
			started = true;
		}

		protected internal override void OnStop()
		{
			base.OnStop();
			application?.SendSleep();
		}

		// The page on top (a modal one first) takes the back press; unhandled, the activity finishes.
		public override void OnBackPressed()
		{
			var modals = application?.MainPage?.Navigation.ModalStack;
			var page = modals?.Count > 0 ? modals.Last() : application?.MainPage;
			if (page == null || !page.SendBackButtonPressed())
				base.OnBackPressed();
		}
	}

	// The platform's modal stack: a new main page replaces it; pages outside a NavigationPage cannot be pushed.
	sealed class ModalNavigation : INavigation
	{
		readonly List<Page> modals = new List<Page>();

		public IReadOnlyList<Page> ModalStack => modals.ToList();
		public IReadOnlyList<Page> NavigationStack => new List<Page>();

		public void Clear() => modals.Clear();
		public Task PushModalAsync(Page page) => PushModalAsync(page, true);
		public Task<Page> PopModalAsync() => PopModalAsync(true);

		public Task PushModalAsync(Page page, bool animated)
		{
			modals.Add(page);
			return Task.CompletedTask;
		}

		public Task<Page> PopModalAsync(bool animated)
		{
			var page = modals.Last();
			modals.Remove(page);
			return Task.FromResult(page);
		}

		static Exception NotSupported() => new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");
		public void InsertPageBefore(Page page, Page before) => throw NotSupported();
		public Task<Page> PopAsync() => throw NotSupported();
		public Task<Page> PopAsync(bool animated) => throw NotSupported();
		public Task PopToRootAsync() => throw NotSupported();
		public Task PopToRootAsync(bool animated) => throw NotSupported();
		public Task PushAsync(Page page) => throw NotSupported();
		public Task PushAsync(Page page, bool animated) => throw NotSupported();
		public void RemovePage(Page page) => throw NotSupported();
	}
}
