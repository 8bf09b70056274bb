/*
 * Holds per-language introduction, description and license texts for one questionnaire page and
 * exposes them for binding. The Add methods fill three dictionaries, and the visibility flags and
 * text getters look them up by Survey.Language. Survey must therefore be set before any of those
 * getters is read, or they throw on a null reference. Only HideIntroduction and
 * NextButtonBackgroundColor raise change notifications.
 */
using System;
using System.Collections.Generic;
using Pelvomex.Shared;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Resources;
using ZalriNor.Surveys;
using ZalriNor.Views.Core;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;

namespace ZalriNor.ViewModels.Question
{
	public class QuestionnairePageViewModel : ObservableObject
	{
		private Color _nextButtonBackgroundColor = UI.PlaceholderColor;
		private bool _hideIntroduction;

		/// <summary>
		/// Static, so every page gives the same answer; true when either check holds.
		/// </summary>
		public static bool IsFillButtonVisible => Utils.DEBUG || FunctionManager.SUPER_USER.UserHasThis();
		public bool IsCloseButtonVisible => CloseButtonCallback != null;
		
		public string PageTitle { get; set; }
		public string NavigationBarTitle { get; set; }
		public string NextButtonText { get; set; } = SharedMessages.Next;

		public bool HideIntroduction
		{
			get => _hideIntroduction;
			set
			{
				_hideIntroduction = value;
				// Notifies the derived IsIntroductionVisible rather than HideIntroduction, because
				// the visibility flag is what depends on this value.
				OnPropertyChanged(nameof(IsIntroductionVisible));
			}
		}

		public bool IsIntroductionVisible
		{
			// True only when the introduction is not hidden and a text exists for the survey's
			// current language.
			get => !HideIntroduction && Introductions.ContainsKey(Survey.Language);
		}

		public string IntroductionText
		{
			get
			{
				if (!Introductions.ContainsKey(Survey.Language)) return "";

				return Introductions[Survey.Language];
			}
		}

		public bool IsDescriptionVisible
		{
			get => Descriptions.ContainsKey(Survey.Language);
		}

		public FormattedString DescriptionText
		{
			get
			{
				// The empty string becomes an empty FormattedString through its implicit
				// conversion from string.
				if (!Descriptions.ContainsKey(Survey.Language)) return "";

				return Descriptions[Survey.Language];
			}
		}
		
		public bool IsLicenseTextVisible
		{
			get => LicenseTexts.ContainsKey(Survey.Language);
		}

		public string LicenseText
		{
			get
			{
				if (!LicenseTexts.ContainsKey(Survey.Language)) return "";

				return LicenseTexts[Survey.Language];
			}
		}
		
		public Color NextButtonBackgroundColor { get => _nextButtonBackgroundColor; 
			set => SetProperty(ref _nextButtonBackgroundColor, value); }
		public Action CloseButtonCallback { get; set; }


		public Dictionary<LANG, FormattedString> Descriptions = new Dictionary<LANG, FormattedString>();
		public Dictionary<LANG, string> Introductions = new Dictionary<LANG, string>();
		public Dictionary<LANG, string> LicenseTexts = new Dictionary<LANG, string>();


		public Action<QuestionnairePage> NextButtonCallback = null;
		
		public List<string> QuestionIdList;

		public PelvomexSurvey Survey = null;
		public PelvomexForm Form;


		public QuestionnairePageViewModel()
		{
		}

		public void AddDescription(LANG lang, FormattedString decription)
		{
			// A language that is already present keeps its first text; later calls are ignored
			// rather than throwing as Dictionary.Add would.
			if (!Descriptions.ContainsKey(lang))
				Descriptions.Add(lang, decription);
		}
		
		public void AddDescription(LANG lang, string decription)
		{
			// The plain string is stored through the implicit string-to-FormattedString
			// conversion.
			if (!Descriptions.ContainsKey(lang))
				Descriptions.Add(lang, decription);
		}

		public void AddIntroduction(LANG lang, string introduction)
		{
			if (!Introductions.ContainsKey(lang))
				Introductions.Add(lang, introduction);
		}

		public void AddLicenseText(LANG lang, string licenseText)
		{
			if (!LicenseTexts.ContainsKey(lang))
				LicenseTexts.Add(lang, licenseText);
		}
	}
}
