// Stand-in for the Android device: starts MainActivity as Android does, is its screen (the page on top as
// text, popups and dialogs above it) and its touch (tap, type, back, sleep, resume); open pushes a ZalriNor page.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using NAVIGATER.Droid;
using Pelvomex.Shared.Models.UserCredential;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Pelvomex.UserCredentials;
using ZalriNor.Surveys;
using ZalriNor.ViewModels;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.DonePages;
using Application = Xamarin.Forms.Application;

namespace AndroidHost
{
	public static class Phone
	{
		static readonly Instrumentation system = new Instrumentation();
		static readonly List<object> dialogs = new List<object>();

		public static MainActivity Activity { get; private set; }

		public static void Start()
		{
			OnMain(() =>
			{
				MessagingCenter.Subscribe<Page, AlertArguments>(dialogs, Page.AlertSignalName, (p, a) => dialogs.Add(a));
				MessagingCenter.Subscribe<Page, ActionSheetArguments>(dialogs, Page.ActionSheetSignalName, (p, a) => dialogs.Add(a));
				Activity = (MainActivity)system.NewActivity(typeof(MainActivity), Android.App.Application.Context);
				system.CallActivityOnCreate(Activity, null);
				system.CallActivityOnStart(Activity);
				system.CallActivityOnResume(Activity);
			});
		}

		// Runs one command and returns the screen after it.
		public static string Do(string line)
		{
			var words = line.Trim().Split(' ', 3);
			switch (words[0])
			{
				case "tap": OnMain(() => Tap(line.Trim().Substring(3).Trim())); break;
				case "type": OnMain(() => Type(words[1], words.Length > 2 ? words[2] : "")); break;
				case "open": OnMain(() => Open(line.Trim().Substring(4).Trim())); break;
				case "back": OnMain(Back); break;
				case "sleep": OnMain(() => { system.CallActivityOnPause(Activity); system.CallActivityOnStop(Activity); }); break;
				// Resume calls OnStart and then OnResume right after the OnStop of sleep, with no
				// OnRestart between them; Android calls onRestart before onStart when a stopped
				// activity comes back to the foreground.
				case "resume": OnMain(() => { system.CallActivityOnStart(Activity); system.CallActivityOnResume(Activity); }); break;
				case "": Settle(); break;
				default: return "commands: tap NAME, type NAME TEXT, open PAGE, open questionnaire NAME, back, sleep, resume, quit\n";
			}
			return Screen();
		}

		// The page the user sees under any popup or dialog.
		public static Page Page
		{
			get
			{
				var main = Application.Current?.MainPage;
				var modals = main?.Navigation.ModalStack;
				return Leaf(modals?.Count > 0 ? modals.Last() : main);
			}
		}

		static Page Leaf(Page page)
		{
			if (page is FlyoutPage flyout)
				return flyout.IsPresented ? Leaf(flyout.Flyout) : Leaf(flyout.Detail);
			if (page is IPageContainer<Page> container && container.CurrentPage != null)
				return Leaf(container.CurrentPage);
			return page;
		}

		// Layers from the bottom: the page, then each popup.
		static List<Page> Layers() => new[] { Page }.Where(p => p != null).Concat(PopupNavigation.Instance.PopupStack).ToList();

		public static string Screen()
		{
			var text = new StringBuilder();
			OnMain(() =>
			{
				foreach (var layer in Layers())
				{
					text.AppendLine($"== {layer.GetType().Name}" + (string.IsNullOrEmpty(layer.Title) ? "" : $" \"{layer.Title}\""));
					var names = Names(layer);
					if (Flyout(layer) != null)
						text.AppendLine("  toolbar menu");
					foreach (var tab in Tabs(layer))
						text.AppendLine($"  tab {tab.Title}");
					foreach (var item in ToolbarItems(layer))
						text.AppendLine($"  toolbar {ItemName(item, names)}");
					foreach (var e in Elements(layer))
						Describe(e, names, text);
				}
				foreach (var d in dialogs)
				{
					if (d is AlertArguments a)
						text.AppendLine($"== alert \"{a.Title}\" {a.Message} [{a.Accept}] [{a.Cancel}]");
					else if (d is ActionSheetArguments s)
						text.AppendLine($"== choose \"{s.Title}\" [{string.Join("] [", new[] { s.Cancel, s.Destruction }.Concat(s.Buttons).Where(b => b != null))}]");
				}
			}, false);
			return text.ToString();
		}

		static void Describe(Element e, Dictionary<Element, string> names, StringBuilder text)
		{
			names.TryGetValue(e, out var name);
			var tappable = e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any() ? "tap" : null;
			switch (e)
			{
				case Label label:
					var spans = label.FormattedText?.Spans;
					var words = label.Text ?? (spans == null ? null : string.Concat(spans.Select(s => s.GestureRecognizers.Count > 0 ? $"[{s.Text}]" : s.Text)));
					if (!string.IsNullOrWhiteSpace(words) || tappable != null)
						text.AppendLine("  " + string.Join(" ", new[] { tappable, name, words }.Where(w => !string.IsNullOrWhiteSpace(w))));
					break;
				case Entry entry:
					text.AppendLine($"  entry {name}: \"{entry.Text}\" ({entry.Placeholder})");
					break;
				case Editor editor:
					text.AppendLine($"  editor {name}: \"{editor.Text}\" ({editor.Placeholder})");
					break;
				case DatePicker picker:
					text.AppendLine($"  date {name}: \"{picker.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)}\"");
					break;
				case Button button:
					text.AppendLine($"  button {name} [{button.Text}]");
					break;
				case TextCell cell:
					text.AppendLine("  " + string.Join(" ", new[] { "tap", name, $"[{cell.Text}]", cell.Detail }.Where(w => !string.IsNullOrWhiteSpace(w))));
					break;
				default:
					if (tappable != null)
						text.AppendLine($"  tap {name} [{(e is Image image ? Icon(image.Source) : Elements(e).OfType<Label>().FirstOrDefault()?.Text)}]");
					break;
			}
		}

		// Visible elements, depth first, in layout order; a page's title view (in the navigation bar) first.
		static IEnumerable<Element> Elements(Element root)
		{
			var children = root is ListView list ? Cells(list) : ((IElementController)root).LogicalChildren;
			if (root is Page page && NavigationPage.GetTitleView(page) is View title)
				children = new[] { title }.Concat(children);
			foreach (var child in children)
			{
				if (child is VisualElement ve && !ve.IsVisible || child is Page)
					continue;
				yield return child;
				foreach (var e in Elements(child))
					yield return e;
			}
		}

		// A list's rows; a grouped list's each under its group's header.
		static IEnumerable<Element> Cells(ListView list)
		{
			var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
			return list.IsGroupingEnabled ? cells.SelectMany((header, i) => new[] { header }.Concat(cells.GetGroup(i))) : cells;
		}

		// The flyout whose drawer the page's toolbar opens (its hamburger button).
		static FlyoutPage Flyout(Page page)
		{
			for (Element e = page; e != null; e = e.Parent)
				if (e is FlyoutPage flyout && !flyout.IsPresented)
					return flyout;
			return null;
		}

		static IEnumerable<Page> Tabs(Page page)
		{
			for (Element e = page; e != null; e = e.Parent)
				if (e is TabbedPage tabs)
					return tabs.Children;
			return Enumerable.Empty<Page>();
		}

		static string ItemName(ToolbarItem item, Dictionary<Element, string> names) =>
			!string.IsNullOrEmpty(item.Text) ? item.Text : names.TryGetValue(item, out var n) ? n : Icon(item.IconImageSource);

		static string Icon(ImageSource source) => (source as FileImageSource)?.File;

		static IEnumerable<ToolbarItem> ToolbarItems(Page page)
		{
			for (Element e = page; e is Page p; e = e.Parent)
				foreach (var item in p.ToolbarItems)
					yield return item;
		}

		// x:Name of each element: the field that holds it, under the name of the view that owns the field
		// (EmailInput.Input); elements with no name are #1, #2...
		static Dictionary<Element, string> Names(Page page)
		{
			var names = new Dictionary<Element, string>();
			foreach (var owner in new Element[] { page }.Concat(Elements(page)))
				for (var t = owner.GetType(); t != null && t.Assembly != typeof(Element).Assembly; t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
						if (f.GetValue(owner) is Element value && value != owner && !names.ContainsKey(value))
							names[value] = (owner == page || !names.TryGetValue(owner, out var o) ? "" : o + ".") + f.Name.Replace("k__BackingField", "").Trim('<', '>');
			var unnamed = 0;
			foreach (var e in Elements(page).Where(e => !names.ContainsKey(e) && (e is InputView || e is DatePicker || e is Button || e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any())))
				names[e] = "#" + ++unnamed;
			return names;
		}

		static void Tap(string name)
		{
			name = name.Trim('[', ']');
			var dialog = dialogs.LastOrDefault();
			if (dialog is AlertArguments a && (name == a.Accept || name == a.Cancel))
			{
				dialogs.Remove(a);
				a.SetResult(name == a.Accept);
				return;
			}
			if (dialog is ActionSheetArguments s && (name == s.Cancel || name == s.Destruction || s.Buttons.Contains(name)))
			{
				dialogs.Remove(s);
				s.SetResult(name);
				return;
			}
			foreach (var layer in Layers().AsEnumerable().Reverse())
			{
				var names = Names(layer);
				var item = ToolbarItems(layer).FirstOrDefault(t => ItemName(t, names) == name);
				if (item != null)
				{
					((IMenuItemController)item).Activate();
					return;
				}
				var tab = Tabs(layer).FirstOrDefault(t => t.Title == name);
				if (tab != null)
				{
					((TabbedPage)tab.Parent).CurrentPage = tab;
					return;
				}
				if (name == "menu" && Flyout(layer) != null)
				{
					Flyout(layer).IsPresented = true;
					return;
				}
				foreach (var e in Elements(layer))
				{
					var label = e as Label;
					var span = label?.FormattedText?.Spans.FirstOrDefault(x => x.Text?.Trim() == name && x.GestureRecognizers.Count > 0);
					if (span != null)
					{
						span.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(label);
						return;
					}
					if (!(names.TryGetValue(e, out var n) && n == name || label?.Text?.Trim() == name || (e as Button)?.Text == name
						|| (e as TextCell)?.Text == name || e is Image image && Icon(image.Source) == name))
						continue;
					if (e is Button button)
					{
						((IButtonController)button).SendClicked();
						return;
					}
					for (var el = e; el != null; el = el.Parent)
					{
						var tap = (el as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
						if (tap != null)
						{
							tap.SendTapped((View)el);
							return;
						}
						if (el is Cell cell && cell.Parent is ListView list)
						{
							list.NotifyRowTapped(((ITemplatedItemsView<Cell>)list).TemplatedItems.GetGlobalIndexOfItem(cell.BindingContext), cell);
							return;
						}
					}
				}
			}
			Console.WriteLine($"(nothing to tap called {name})");
		}

		// Pushes a ZalriNor page, built with no argument or with a new view model (an Athena page: see OpenAthena), or a
		// questionnaire by its assessment name as ZalriNor's assessment pages open one, on the current page's navigation.
		static void Open(string name)
		{
			if (name.StartsWith("questionnaire "))
			{
				var questionnaire = name.Substring(14).Trim();
				var survey = new PelvomexSurvey();
				var viewModel = Enum.TryParse(questionnaire, out survey.AssessmentName)
					? new QuestionnairePageViewModelFactory().Create(survey.AssessmentName, survey, p => p.Navigation.PushAsync(new FormsDonePage(new FormsDonePageOptions(survey))))
					: null;
				if (viewModel == null)
					Console.WriteLine($"(no questionnaire called {questionnaire})");
				else
					Page.Navigation.PushAsync(new QuestionnairePage(viewModel));
				return;
			}
			var type = typeof(QuestionnairePage).Assembly.GetTypes().FirstOrDefault(t => typeof(Page).IsAssignableFrom(t) && !t.IsAbstract && (t.FullName == name || t.Name == name));
			var athena = type?.Namespace.StartsWith("ZalriNor.Views.Athena") == true;
			var constructor = type?.GetConstructors().OrderBy(c => c.GetParameters().Length).FirstOrDefault(c => athena
				? c.GetParameters().All(p => AthenaArgument(p.ParameterType, new PelvomexSurvey(new AthenaApiData())) != null)
				: c.GetParameters().Length == 0 || c.GetParameters().Length == 1 && IsViewModel(c.GetParameters()[0].ParameterType));
			if (type == null)
				Console.WriteLine($"(no page called {name})");
			else if (constructor == null)
				Console.WriteLine($"({name} can't be built: it needs more than {(athena ? "the Athena data, a survey and callbacks" : "a view model")})");
			else if (athena)
				OpenAthena(constructor);
			else
				Push(constructor, constructor.GetParameters().Select(p => Activator.CreateInstance(p.ParameterType)).ToArray());
		}

		static void Push(ConstructorInfo constructor, object[] arguments)
		{
			try { Page.Navigation.PushAsync((Page)constructor.Invoke(arguments)); }
			catch (TargetInvocationException e) { Console.WriteLine($"({constructor.DeclaringType.Name} can't be built: {e.InnerException.Message})"); }
		}

		static bool IsViewModel(System.Type type) => type.Name.EndsWith("ViewModel") && type.GetConstructor(System.Type.EmptyTypes) != null;

		// An Athena page is built for the signed-in user's Athena connection as ZalriNor's menu pages do it: GetAthenaApiData_Remote
		// (of a menu page put unseen under the current one) finds the patient and opens the encounters page, and the encounter
		// picked there gives the page its Athena data.
		static async void OpenAthena(ConstructorInfo constructor)
		{
			var credentials = typeof(UserCredentialsDto).Assembly.GetTypes().Where(t => t.Name.EndsWith("AthenaCredentials")).ToArray();
			var dto = ZalriNor.Models.Realm.User.SI == null ? null : (await DependencyService.Get<IUserCredentialsService>().Get(credentials)).Result;
			if (dto == null)
			{
				Console.WriteLine($"({constructor.DeclaringType.Name} can't be built: no signed-in user with an Athena connection)");
				return;
			}
			var menu = new BaseMenuPage();
			Page.Navigation.InsertPageBefore(menu, Page);
			menu.GetAthenaApiData_Remote(dto, apiData =>
			{
				if (menu.Navigation.NavigationStack.Contains(menu))
					menu.Navigation.RemovePage(menu);
				var survey = new PelvomexSurvey(apiData);
				Push(constructor, constructor.GetParameters().Select(p => AthenaArgument(p.ParameterType, survey)).ToArray());
			});
		}

		// What an Athena page asks for, from the survey of its Athena data: the data, the survey, a form of it, a callback that
		// goes back, or a view model with these in its empty fields and properties; null for anything else.
		static object AthenaArgument(System.Type type, PelvomexSurvey survey)
		{
			if (type == typeof(AthenaApiData))
				return survey.AthenaApiData;
			if (type == typeof(PelvomexSurvey))
				return survey;
			if (type == typeof(PelvomexForm))
				return new PelvomexForm(survey.AssessmentName, survey);
			if (typeof(Delegate).IsAssignableFrom(type))
				return Expression.Lambda(type, Expression.Call(typeof(Phone).GetMethod(nameof(Back), BindingFlags.NonPublic | BindingFlags.Static)),
					type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType))).Compile();
			if (!IsViewModel(type))
				return null;
			var viewModel = Activator.CreateInstance(type);
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.GetValue(viewModel) == null))
				field.SetValue(viewModel, AthenaArgument(field.FieldType, survey));
			foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && p.GetValue(viewModel) == null))
				property.SetValue(viewModel, AthenaArgument(property.PropertyType, survey));
			return viewModel;
		}

		static void Type(string name, string text)
		{
			var layer = Layers().Last();
			var names = Names(layer);
			var field = Elements(layer).FirstOrDefault(e => (e is InputView || e is DatePicker) && (names.TryGetValue(e, out var n) && n == name || (e as Entry)?.Placeholder == name));
			if (field is DatePicker picker)
				picker.Date = DateTime.ParseExact(text, "MM/dd/yyyy", CultureInfo.InvariantCulture);
			else if (field is InputView input)
				input.Text = text;
			else
				Console.WriteLine($"(no field called {name})");
		}

		// Back closes an alert or action sheet on top (Android cancels the dialog), else goes to the activity.
		static void Back()
		{
			var dialog = dialogs.LastOrDefault();
			dialogs.Remove(dialog);
			if (dialog is AlertArguments a)
				a.SetResult(false);
			else if (dialog is ActionSheetArguments s)
				s.SetResult(null);
			else
				Activity.OnBackPressed();
		}

		// Runs the action on the main thread and waits until the app has gone quiet.
		static void OnMain(Action action, bool settle = true)
		{
			var done = new TaskCompletionSource<bool>();
			new Handler(Looper.MainLooper).Post(() =>
			{
				try { action(); done.SetResult(true); }
				catch (Exception e) { done.SetException(e); }
			});
			done.Task.GetAwaiter().GetResult();
			if (settle)
				Settle();
		}

		// Quiet: the main thread idle and no request to a server under way, for half a second.
		static void Settle()
		{
			for (int quiet = 0, waited = 0; quiet < 500 && waited < 30000; waited += 50)
			{
				Thread.Sleep(50);
				quiet = Looper.MainLooper.IsIdle && requests == 0 ? quiet + 50 : 0;
			}
		}

		static int requests;

		static Phone()
		{
			DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(l =>
			{
				if (l.Name == "HttpHandlerDiagnosticListener")
					l.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
					{
						if (e.Key == "System.Net.Http.HttpRequestOut.Start")
							Interlocked.Increment(ref requests);
						else if (e.Key == "System.Net.Http.HttpRequestOut.Stop")
							Interlocked.Decrement(ref requests);
					}));
			}));
		}

		sealed class Observer<T> : IObserver<T>
		{
			readonly Action<T> next;
			public Observer(Action<T> next) { this.next = next; }
			public void OnNext(T value) => next(value);
			public void OnCompleted() { }
			public void OnError(Exception error) { }
		}
	}
}
