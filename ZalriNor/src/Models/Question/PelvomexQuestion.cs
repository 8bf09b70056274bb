/*
 * Holds one question: an id, an answer definition and many per-language texts, and passes answer
 * lookups on to its AnswerValueList or MultipleChoiceList. Callers create a question with a
 * constructor and then chain the Add and Set methods, each of which returns the same instance; the
 * Add methods refuse a second entry for a language, while the Set methods overwrite. Getters read
 * the per-language dictionaries and return null, or a fixed fallback, when a language has no
 * entry. When an answer is recorded, AddAttributesToMeasurement and AddPayloadToMeasurement copy
 * the stored attributes and the answer's payload onto a Measurement. GetRandomAnswer builds a
 * sample answer for each question type, and the nested Templates class builds ready-made
 * questions.
 */
using System.Collections.Generic;
using ZalriNor.Constants;
using ZalriNor.Models.Realm;
using ZalriNor.Extensions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ZalriNor.Models.Question {
    public partial class PelvomexQuestion {
        /// <summary>
        /// Identifier of the question; the Language template passes an empty string here.
        /// AddPayloadToMeasurement does not read it and uses the measurement's Name instead.
        /// </summary>
        public readonly string Id;

        /// <summary>
        /// Answer definition that QuestionType, GetAnswerValueListSize, GetItem and GetRandomAnswer
        /// read with no null check. The (id) and (id, question) constructors leave it null, so
        /// those members then throw a NullReferenceException. The wrapper methods further down fall
        /// back to -1, 0, an empty string, null or the caller's default instead.
        /// </summary>
        public readonly AnswerValueList AnswerValueList;
        /// <summary>
        /// Set only by the two multiple-choice constructors and null otherwise. When it is present,
        /// GetPayloadOfAnswer looks payloads up here by id instead of by answer value, and the
        /// MULTI_SELECT branch of GetRandomAnswer picks from its Items.
        /// </summary>
        public readonly MultipleChoiceList MultipleChoiceList;
        /// <summary>
        /// Each question gets its own options instance, so changing one question's options leaves
        /// the others alone.
        /// </summary>
        public PelvomexQuestionOptions Options = new PelvomexQuestionOptions();
        /// <summary>
        /// Starts at 1 for every question; SetMultiplier overwrites it and returns the question for
        /// chaining.
        /// </summary>
        public double Multiplier = 1;
        public bool Enabled = true;
        public string ImageName;

        /// <summary>
        /// Reads through to the answer list with no null check, so it throws when AnswerValueList
        /// is null. For the multiple-choice constructors it reports MULTI_SELECT, because they
        /// create an answer list of that type.
        /// </summary>
        public QuestionType QuestionType => AnswerValueList.QuestionType;

        /// <summary>
        /// GetItem below indexes the same Items collection, so its valid indices run from 0 to this
        /// count minus one.
        /// </summary>
        public int GetAnswerValueListSize() {
            return AnswerValueList.Items.Count;
        }

        public ValuePair GetItem(int i) {
            return AnswerValueList.Items[i];
        }

        /// <summary>
        /// Per-language text stores, one dictionary each, keyed by LANG. Every constructor creates
        /// all of them empty before it does anything else, and the Add methods below fill at most
        /// one entry per language.
        /// </summary>
        private readonly Dictionary<LANG, string> _titles;
        private readonly Dictionary<LANG, FormattedString> _questionTexts;
        private readonly Dictionary<LANG, FormattedString> _questionInformationTexts;
        private readonly Dictionary<LANG, string> _questionInformationTitleTexts;
        private readonly Dictionary<LANG, string> _placeholderTexts;
        private readonly Dictionary<LANG, string> _headerTexts;
        private readonly Dictionary<LANG, string> _secondaryQuestionTexts;
        private readonly Dictionary<LANG, string> _hints;
        /// <summary>
        /// Each slider hint holds three strings in left, center, right order, as they were passed
        /// to AddSliderHint or AddUnderSliderHint.
        /// </summary>
        private readonly Dictionary<LANG, Triple<string, string, string>> _sliderHints;
        private readonly Dictionary<LANG, Triple<string, string, string>> _underSliderHints;
        private readonly Dictionary<LANG, string> _prefixes;
        private readonly Dictionary<LANG, string> _suffixes;
        /// <summary>
        /// Name-to-value attributes that AddAttributesToMeasurement copies onto a Measurement.
        /// Unlike the stores above, this one is not keyed by language.
        /// </summary>
        private readonly Dictionary<string, string> _measurementAttributes;
        /// <summary>
        /// Two-level store: the extra key maps to a per-language dictionary of texts. SetExtra
        /// creates the inner dictionary the first time a key is used.
        /// </summary>
        private readonly Dictionary<string, Dictionary<LANG, string>> _extras;
        /// <summary>
        /// Payload for the question as a whole, written by SetPayload and read by GetPayload.
        /// Answer payloads that are copied into measurements come from the answer lists, not from
        /// here.
        /// </summary>
        private string _payload;

        [Obsolete]
        public bool Done = false;

        /// <summary>
        /// Created once and shared by all questions. Its seed is the millisecond part of the clock,
        /// so only 1000 different seeds are possible, and two runs that start in the same
        /// millisecond produce the same sequence of random answers.
        /// </summary>
        private static readonly System.Random Random = new(DateTime.Now.Millisecond);

        /// <summary>
        /// Every constructor repeats the same fourteen dictionary initialisations, because the
        /// fields are readonly and the constructors do not chain to one another. A new per-language
        /// store has to be initialised in each of them.
        /// </summary>
        public PelvomexQuestion(string id, AnswerValueList answerValueList) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
            AnswerValueList = answerValueList;
        }

        /// <summary>
        /// Multiple-choice variant. It still creates an AnswerValueList of type MULTI_SELECT, so
        /// QuestionType and the answer-list wrappers have a non-null list to read, while the
        /// choices themselves live in MultipleChoiceList.
        /// </summary>
        public PelvomexQuestion(string id, MultipleChoiceList multipleChoiceList) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
            AnswerValueList = new AnswerValueList(QuestionType.MULTI_SELECT);
            MultipleChoiceList = multipleChoiceList;
        }

        [Obsolete]
        public PelvomexQuestion(string id, string title, string question, AnswerValueList answerValueList) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
            // These calls need _titles and _questionTexts to exist, so they must stay after the
            // initialisations above; moving them earlier would hit a null dictionary.
            AddTitle(LANG.EN, title);
            AddText(LANG.EN, question);
            AnswerValueList = answerValueList;
        }

        [Obsolete]
        public PelvomexQuestion(string id, string title, string question, MultipleChoiceList multipleChoiceList) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
            AddTitle(LANG.EN, title);
            AddText(LANG.EN, question);
            AnswerValueList = new AnswerValueList(QuestionType.MULTI_SELECT);
            MultipleChoiceList = multipleChoiceList;
        }

        [Obsolete]
        public PelvomexQuestion(string id, string title, string question, QuestionType qType) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
            AddTitle(LANG.EN, title);
            AddText(LANG.EN, question);
            AnswerValueList = new AnswerValueList(qType);
        }

        /// <summary>
        /// Counterpart of the constructor above, without title and question. The texts are added
        /// afterwards through the chained Add methods.
        /// </summary>
        public PelvomexQuestion(string id, QuestionType questionType) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
            AnswerValueList = new AnswerValueList(questionType);
        }
        
        

        /// <summary>
        /// Leaves both AnswerValueList and MultipleChoiceList null, so QuestionType,
        /// GetAnswerValueListSize, GetItem and GetRandomAnswer cannot be used on the result until
        /// nothing else changes that.
        /// </summary>
        public PelvomexQuestion(string id) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
        }

        /// <summary>
        /// Works like the id-only constructor but also registers the English question text, so a
        /// later AddText for English on the result throws.
        /// </summary>
        public PelvomexQuestion(string id, string question) {
            _titles = new Dictionary<LANG, string>();
            _questionTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTexts = new Dictionary<LANG, FormattedString>();
            _questionInformationTitleTexts = new Dictionary<LANG, string>();
            _placeholderTexts = new Dictionary<LANG, string>();
            _headerTexts = new Dictionary<LANG, string>();
            _secondaryQuestionTexts = new Dictionary<LANG, string>();
            _hints = new Dictionary<LANG, string>();
            _sliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _underSliderHints = new Dictionary<LANG, Triple<string, string, string>>();
            _prefixes = new Dictionary<LANG, string>();
            _suffixes = new Dictionary<LANG, string>();
            _measurementAttributes = new Dictionary<string, string>();
            _extras = new Dictionary<string, Dictionary<LANG, string>>();
            Id = id;
            AddText(LANG.EN, question);
        }

        /// <summary>
        /// This getter and the ones below look up only the requested language and return null when
        /// it has no entry; none of them falls back to English. GetInformationTitleText is the one
        /// exception.
        /// </summary>
        public string GetTitle(LANG language) {
            return _titles.TryGetValue(language, out var title) ? title : null;
        }

        public FormattedString GetText(LANG language) {
            return _questionTexts.TryGetValue(language, out var title) ? title : null;
        }

        public FormattedString GetInformationText(LANG language) {
            return _questionInformationTexts.TryGetValue(language, out var formattedString) ? formattedString : null;
        }

        /// <summary>
        /// Unlike the other getters, a missing entry here yields the literal "Info", so callers get
        /// a title even when none was added for the language.
        /// </summary>
        public string GetInformationTitleText(LANG language) {
            return _questionInformationTitleTexts.TryGetValue(language, out var informationTitleText) ? informationTitleText : "Info";
        }

        public string GetHeader(LANG language) {
            return _headerTexts.TryGetValue(language, out var headerText) ? headerText : null;
        }

        public string GetSecondaryText(LANG language) {
            return _secondaryQuestionTexts.TryGetValue(language, out var secondaryText) ? secondaryText : null;
        }

        public string GetPlaceholder(LANG language) {
            return _placeholderTexts.TryGetValue(language, out var placeholderText) ? placeholderText : null;
        }

        public string GetHint(LANG language) {
            return _hints.TryGetValue(language, out var hintText) ? hintText : null;
        }

        /// <summary>
        /// The three parts come back in the left, center, right order that was given to
        /// AddSliderHint.
        /// </summary>
        public Triple<string, string, string> GetSliderHint(LANG language) {
            return _sliderHints.TryGetValue(language, out var sliderHint) ? sliderHint : null;
        }

        public Triple<string, string, string> GetUnderSliderHint(LANG language) {
            return _underSliderHints.TryGetValue(language, out var underSliderHint) ? underSliderHint : null;
        }

        public string GetPrefix(LANG language) {
            return _prefixes.TryGetValue(language, out var prefix) ? prefix : null;
        }

        public string GetSuffix(LANG language) {
            return _suffixes.TryGetValue(language, out var suffix) ? suffix : null;
        }

        /// <summary>
        /// The Add methods write one entry per language and throw if that language already has one,
        /// so each text can be set only once; SetText is the way to replace a question text. For
        /// example, AddTitle(LANG.EN, "A").AddTitle(LANG.EN, "B") throws on the second call, and
        /// the title stays "A".
        /// </summary>
        public PelvomexQuestion AddTitle(LANG language, string title) {
            if (_titles.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddTitle ContainsKey");
            }

            _titles.Add(language, title);
            return this;
        }

        /// <summary>
        /// The string is stored through its implicit conversion to FormattedString, so GetText
        /// returns a FormattedString even for plain-text questions.
        /// </summary>
        public PelvomexQuestion AddText(LANG language, string text) {
            if (_questionTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddText ContainsKey");
            }

            _questionTexts.Add(language, text);
            return this;
        }

        /// <summary>
        /// Shares _questionTexts with the string overload, so a text added through either overload
        /// blocks the other overload for that language.
        /// </summary>
        public PelvomexQuestion AddText(LANG language, FormattedString text) {
            if (_questionTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddText ContainsKey");
            }

            _questionTexts.Add(language, text);
            return this;
        }

        /// <summary>
        /// The plain string is converted to FormattedString on storage, in the same way as in
        /// AddText.
        /// </summary>
        public PelvomexQuestion AddInformationText(LANG language, string text) {
            if (_questionInformationTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddInformationText ContainsKey");
            }

            _questionInformationTexts.Add(language, text);
            return this;
        }

        /// <summary>
        /// Copies every stored attribute onto the measurement and leaves the question unchanged. An
        /// exception from SetAttribute is logged through EventLogger and not rethrown, so
        /// attributes applied before the failure stay on the measurement and the rest are skipped.
        /// </summary>
        public void AddAttributesToMeasurement(Measurement measurement) {
            try {
                _measurementAttributes.ForEach((att) => {
                    measurement.SetAttribute(att.Key, att.Value);
                });
            }
            catch (Exception e) {
                EventLogger.TrackError(GetType().Name + ".AddAttributesToMeasurement", e);
            }
        }

        /// <summary>
        /// Unlike the Add methods, this overwrites an existing attribute instead of throwing, so
        /// calling it twice with the same name keeps the last value.
        /// </summary>
        public PelvomexQuestion SetMeasurementAttribute(string name, string value) {
            if (_measurementAttributes.ContainsKey(name)) {
                _measurementAttributes[name] = value;
                return this;
            }
            _measurementAttributes.Add(name, value);
            return this;
        }

        /// <summary>
        /// Looks the payload up by the measurement's Name and the given answer value; for a
        /// multiple-choice question only the name matters. The attribute is written only when the
        /// payload is non-empty, so a null or empty payload leaves an existing answerPayload
        /// attribute unchanged. Failures are logged and not rethrown.
        /// </summary>
        public void AddPayloadToMeasurement(Measurement measurement, double answerValue) {
            try {
                var payload = GetPayloadOfAnswer(measurement.Name, answerValue);
                if (string.IsNullOrEmpty(payload) == false) {
                    measurement.SetAttribute("answerPayload", payload);
                }
            }
            catch (Exception e) {
                EventLogger.TrackError(GetType().Name + ".AddPayloadToMeasurement", e);
            }
        }

        /// <summary>
        /// Replaces any earlier payload, and null is accepted.
        /// </summary>
        public PelvomexQuestion SetPayload(string payload) {
            _payload = payload;
            return this;
        }

        /// <summary>
        /// Accepts already formatted text. It shares the one-entry-per-language rule with the
        /// string overload, so using both overloads for the same language also throws.
        /// </summary>
        public PelvomexQuestion AddInformationText(LANG language, FormattedString text) {
            if (_questionInformationTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddInformationText ContainsKey");
            }

            _questionInformationTexts.Add(language, text);
            return this;
        }

        /// <summary>
        /// The stored title replaces the "Info" fallback of GetInformationTitleText, for this
        /// language only.
        /// </summary>
        public PelvomexQuestion AddInformationTitleText(LANG language, string text) {
            if (_questionInformationTitleTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddInformationTitleText ContainsKey");
            }

            _questionInformationTitleTexts.Add(language, text);
            return this;
        }

        public PelvomexQuestion AddHeader(LANG language, string question) {
            if (_headerTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddHeader ContainsKey");
            }

            _headerTexts.Add(language, question);
            return this;
        }

        public PelvomexQuestion AddSecondaryText(LANG language, string question) {
            if (_secondaryQuestionTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddSecondaryText ContainsKey");
            }

            _secondaryQuestionTexts.Add(language, question);
            return this;
        }

        public PelvomexQuestion AddPlaceholder(LANG language, string text) {
            if (_placeholderTexts.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddPlaceholder ContainsKey");
            }

            _placeholderTexts.Add(language, text);
            return this;
        }

        public PelvomexQuestion AddHint(LANG language, string hint) {
            if (_hints.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddHint ContainsKey");
            }

            _hints.Add(language, hint);
            return this;
        }

        /// <summary>
        /// Stores the three labels together as one Triple per language.
        /// </summary>
        public PelvomexQuestion AddSliderHint(LANG language, string left, string center, string right) {
            if (_sliderHints.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddSliderHint ContainsKey");
            }

            _sliderHints.Add(language, new(left, center, right));
            return this;
        }

        /// <summary>
        /// Follows the same rules as AddSliderHint but uses a separate store, so both kinds of hint
        /// can be set for one language.
        /// </summary>
        public PelvomexQuestion AddUnderSliderHint(LANG language, string left, string center, string right) {
            if (_underSliderHints.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddUnderSliderHint ContainsKey");
            }

            _underSliderHints.Add(language, new(left, center, right));
            return this;
        }

        public PelvomexQuestion AddPrefix(LANG language, string prefix) {
            if (_prefixes.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddPrefix ContainsKey");
            }

            _prefixes.Add(language, prefix);
            return this;
        }

        public PelvomexQuestion AddSuffix(LANG language, string suffix) {
            if (_suffixes.ContainsKey(language)) {
                throw new Exception(GetType().Name + " AddSuffix ContainsKey");
            }

            _suffixes.Add(language, suffix);
            return this;
        }

        /// <summary>
        /// Returns null when either the key or the language is missing, so callers cannot tell
        /// these two cases apart.
        /// </summary>
        public string GetExtra(string key, LANG lang) {
            if (_extras.TryGetValue(key, out var data)) {
                if (data.TryGetValue(lang, out var text)) {
                    return text;
                }
            }

            return null;
        }

        /// <summary>
        /// Upserts the entry. The first call for a key creates its inner dictionary, and a repeat
        /// call for the same key and language replaces the text. For example, SetExtra("k",
        /// LANG.EN, "a") followed by SetExtra("k", LANG.EN, "b") makes GetExtra("k", LANG.EN)
        /// return "b".
        /// </summary>
        public PelvomexQuestion SetExtra(string key, LANG lang, string data) {
            if (_extras.TryGetValue(key, out var extra) == false) {
                _extras.Add(key, new Dictionary<LANG, string>());
            }

            // Reads the entry again, because the out value is null when the key was only just
            // added above.
            extra = _extras[key];
            if (extra.TryGetValue(lang, out var extraValue) == false) {
                extra.Add(lang, data);
                return this;
            }

            extra[lang] = data;
            return this;
        }

        /// <summary>
        /// Replaces an existing question text only. It throws when the language has no text yet, so
        /// AddText has to come first. The new string is converted to FormattedString in the same
        /// way as in AddText.
        /// </summary>
        public PelvomexQuestion SetText(LANG language, string text) {
            if (_questionTexts.TryGetValue(language, out var question)) {
                _questionTexts[language] = text;
                return this;
            }

            throw new Exception(GetType().Name + " SetText Does Not Contain Key");
        }

        /// <summary>
        /// Produces a sample answer string chosen by the answer list's question type. It throws for
        /// a type that has no case below, and it throws when AnswerValueList is null.
        /// </summary>
        public string GetRandomAnswer(LANG language = LANG.EN) {
            switch (AnswerValueList.QuestionType) {
                case QuestionType.TEXT:
                    return "regulartextfield";
                case QuestionType.ADDRESS:
                    return "";
                case QuestionType.EXTENDEDTEXT:
                    return "extendedtextfield";
                case QuestionType.PHONE:
                    return "720-333-1111";
                case QuestionType.SSN:
                    return "111-11-1111";
                case QuestionType.MONEY:
                    return "123.45";
                case QuestionType.ZIP:
                    return "80205";
                case QuestionType.DATE:
                    // The date-based types format the current time through the extension methods,
                    // so the result differs from run to run.
                    return DateTime.Now.ToHumanDateTimeString();
                case QuestionType.MONTHYEAR:
                    return DateTime.Now.ToHumanMonthYearStringForRandomAnswer();
                case QuestionType.YEAR:
                    return DateTime.Now.ToHumanYearString();
                case QuestionType.EMAIL:
                    return "test@test.com";
                case QuestionType.DOUBLE:
                case QuestionType.INT:
                case QuestionType.HEIGHT:
                case QuestionType.WEIGHT:
                    // Random.Next(50) yields a value from 0 to 49 for all four numeric types.
                    return Random.Next(50).ToString();
                case QuestionType.LIST_VERTICAL:
                case QuestionType.LIST_HORIZONTAL:
                case QuestionType.ICON_SELECT:
                    // Picks a random index from 0 to Size minus one and returns the answer value
                    // stored at that index, not the index itself. For a list whose values are 5,
                    // 10 and 20, drawing index 1 returns "10".
                    return AnswerValueList.GetAnswerValueByAnswerIndex(Random.Next(AnswerValueList.Size)).ToString();
                case QuestionType.SLIDER:
                    // Slider questions return the random index itself rather than a stored answer
                    // value.
                    return Random.Next(AnswerValueList.Size).ToString();
                case QuestionType.MULTI_SELECT:
                    // Returns the Id of a randomly chosen choice's question. This needs
                    // MultipleChoiceList, which only the multiple-choice constructors set. With an
                    // empty Items list, Random.Next(0) returns 0 and index 0 is out of range.
                    return MultipleChoiceList.Items[Random.Next(MultipleChoiceList.Items.Count)].q.Id;
                // Any type not listed above reaches this throw, so a new QuestionType needs its
                // own case here before GetRandomAnswer can be used with it.
                default: throw new Exception(string.Format("{0} YOU DID NOT IMPLEMENT THIS QUESTION TYPE {1}", GetType().Name, AnswerValueList.QuestionType));
            }
        }

        /// <summary>
        /// Falls back to -1 when there is no answer list, whereas the index and value lookups below
        /// fall back to 0.
        /// </summary>
        public double GetValuePairValueByAnswerText(LANG lang, string answer) {
            return AnswerValueList?.GetValuePairValueByAnswerText(lang, answer) ?? -1;
        }

        /// <summary>
        /// Returns the caller's default when there is no answer list. Otherwise the answer list
        /// decides and receives the same default.
        /// </summary>
        public string GetAnswerTextByAnswerValueForSubs(LANG language, double answerValue, string defaultValue) {
            return AnswerValueList != null ? AnswerValueList.GetAnswerTextByAnswerValueForSubs(language, answerValue, defaultValue) : defaultValue;
        }

        public int GetAnswerIndexByAnswerValue(double answerValue) {
            return AnswerValueList?.GetAnswerIndexByAnswerValue(answerValue) ?? 0;
        }

        /// <summary>
        /// With no answer list, an empty string is returned rather than null.
        /// </summary>
        public string GetAnswerTextByIndex(LANG language, int index) {
            if (AnswerValueList == null)
                return "";
            return AnswerValueList.GetAnswerTextByIndex(language, index);
        }
        
        /// <summary>
        /// Chains two lookups: value to index, then index to text in the given language. With no
        /// answer list the index becomes 0 and the text becomes an empty string.
        /// </summary>
        public string GetAnswerTextByAnswerValue(LANG language, double answerValue) {
            return GetAnswerTextByIndex(language, GetAnswerIndexByAnswerValue(answerValue));
        }

        public double GetAnswerValueByAnswerIndex(int answerIndex) {
            return AnswerValueList?.GetAnswerValueByAnswerIndex(answerIndex) ?? 0;
        }

        /// <summary>
        /// Returns 0 when there is no answer list.
        /// </summary>
        public double GetMaxPossibleAnswer() {
            return AnswerValueList?.GetMaxPossibleAnswer() ?? 0;
        }

        /// <summary>
        /// A multiple-choice list takes priority: the payload is found by id, and answerValue is
        /// ignored. Otherwise the answer list resolves the payload by value, and the result is null
        /// when neither list exists.
        /// </summary>
        public string GetPayloadOfAnswer(string id, double answerValue) {
            if (MultipleChoiceList != null) {
                return MultipleChoiceList.GetPayload(id);
            }

            return AnswerValueList?.GetPayloadOfAnswer(answerValue);
        }

        public PelvomexQuestion SetMultiplier(double multiplier) {
            Multiplier = multiplier;
            return this;
        }

        public PelvomexQuestion SetImageName(string v) {
            ImageName = v;
            return this;
        }

        public string GetPayload() {
            return _payload;
        }

        /// <summary>
        /// Writes an English hint with Dictionary.Add, which throws ArgumentException if an English
        /// hint was already added by AddHint or by an earlier call.
        /// </summary>
        [Obsolete]
        public PelvomexQuestion SetHint(string hint) {
            _hints.Add(LANG.EN, hint);
            return this;
        }

        /// <summary>
        /// Factory methods that build a new question on every call, so changes to one returned
        /// question do not reach another.
        /// </summary>
        public static class Templates {
            public static PelvomexQuestion Delivery() {
                // The answer values 0, 1 and 2 match the positions of the three options.
                var answerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL).Add(new ValuePair(0).AddText(LANG.EN, "Email"))
                                                                                     .Add(new ValuePair(1).AddText(LANG.EN, "Dropbox"))
                                                                                     .Add(new ValuePair(2).AddText(LANG.EN, "Email & Dropbox"));
                return new PelvomexQuestion("delivery_type", answerValueList).AddText(LANG.EN, "How would you like to deliver?");
            }


            public static PelvomexQuestion Language() {
                var answerValueList = new AnswerValueList(QuestionType.LIST_HORIZONTAL).Add(new ValuePair(0).AddText(LANG.EN, "English"))
                                                                                       .Add(new ValuePair(1).AddText(LANG.EN, "Español"));
                // This question is built with an empty id.
                return new PelvomexQuestion("", answerValueList).AddText(LANG.EN, "Please select the language");
            }

            public static PelvomexQuestion AllLanguages(string id = "") {
                // Each option carries its language code as its payload, which
                // AddPayloadToMeasurement copies into the answerPayload attribute. The answer
                // values are not list positions: the first three entries come before the
                // alphabetical rest, so value-to-index lookups must go through the answer list
                // instead of treating a value as a position.
                var answerValueList = new AnswerValueList(QuestionType.LIST_VERTICAL).Add(new ValuePair(14).SetPayload("eng").AddText(LANG.EN,"English"))
                                                                                     .Add(new ValuePair(56).SetPayload("spa").AddText(LANG.EN,"Spanish"))
                                                                                     .Add(new ValuePair(65).SetPayload("tur").AddText(LANG.EN,"Turkish"))
                                                                                     .Add(new ValuePair(0).SetPayload("afr").AddText(LANG.EN,"Afrikanns"))
                                                                                     .Add(new ValuePair(1).SetPayload("sqi").AddText(LANG.EN,"Albanian"))
                                                                                     .Add(new ValuePair(2).SetPayload("ara").AddText(LANG.EN,"Arabic"))
                                                                                     .Add(new ValuePair(3).SetPayload("hye").AddText(LANG.EN,"Armenian"))
                                                                                     .Add(new ValuePair(4).SetPayload("eus").AddText(LANG.EN,"Basque"))
                                                                                     .Add(new ValuePair(5).SetPayload("ben").AddText(LANG.EN,"Bengali"))
                                                                                     .Add(new ValuePair(6).SetPayload("bul").AddText(LANG.EN,"Bulgarian"))
                                                                                     .Add(new ValuePair(7).SetPayload("cat").AddText(LANG.EN,"Catalan"))
                                                                                     .Add(new ValuePair(9).SetPayload("cmn").AddText(LANG.EN,"Chinese (Mandarin)"))
                                                                                     .Add(new ValuePair(10).SetPayload("hrv").AddText(LANG.EN,"Croatian"))
                                                                                     .Add(new ValuePair(11).SetPayload("ces").AddText(LANG.EN,"Czech"))
                                                                                     .Add(new ValuePair(12).SetPayload("dan").AddText(LANG.EN,"Danish"))
                                                                                     .Add(new ValuePair(13).SetPayload("nld").AddText(LANG.EN,"Dutch"))
                                                                                     .Add(new ValuePair(15).SetPayload("est").AddText(LANG.EN,"Estonian"))
                                                                                     .Add(new ValuePair(16).SetPayload("fij").AddText(LANG.EN,"Fijian"))
                                                                                     .Add(new ValuePair(17).SetPayload("fin").AddText(LANG.EN,"Finnish"))
                                                                                     .Add(new ValuePair(18).SetPayload("fra").AddText(LANG.EN,"French"))
                                                                                     .Add(new ValuePair(19).SetPayload("kat").AddText(LANG.EN,"Georgian"))
                                                                                     .Add(new ValuePair(20).SetPayload("deu").AddText(LANG.EN,"German"))
                                                                                     .Add(new ValuePair(21).SetPayload("ell").AddText(LANG.EN,"Greek"))
                                                                                     .Add(new ValuePair(22).SetPayload("guj").AddText(LANG.EN,"Gujarati"))
                                                                                     .Add(new ValuePair(23).SetPayload("heb").AddText(LANG.EN,"Hebrew"))
                                                                                     .Add(new ValuePair(24).SetPayload("hin").AddText(LANG.EN,"Hindi"))
                                                                                     .Add(new ValuePair(25).SetPayload("hun").AddText(LANG.EN,"Hungarian"))
                                                                                     .Add(new ValuePair(26).SetPayload("isl").AddText(LANG.EN,"Icelandic"))
                                                                                     .Add(new ValuePair(27).SetPayload("ind").AddText(LANG.EN,"Indonesian"))
                                                                                     .Add(new ValuePair(28).SetPayload("gle").AddText(LANG.EN,"Irish"))
                                                                                     .Add(new ValuePair(29).SetPayload("ita").AddText(LANG.EN,"Italian"))
                                                                                     .Add(new ValuePair(30).SetPayload("jpn").AddText(LANG.EN,"Japanese"))
                                                                                     .Add(new ValuePair(31).SetPayload("jav").AddText(LANG.EN,"Javanese"))
                                                                                     .Add(new ValuePair(32).SetPayload("kor").AddText(LANG.EN,"Korean"))
                                                                                     .Add(new ValuePair(33).SetPayload("lat").AddText(LANG.EN,"Latin"))
                                                                                     .Add(new ValuePair(34).SetPayload("lav").AddText(LANG.EN,"Latvian"))
                                                                                     .Add(new ValuePair(35).SetPayload("lit").AddText(LANG.EN,"Lithuanian"))
                                                                                     .Add(new ValuePair(36).SetPayload("mkd").AddText(LANG.EN,"Macedonian"))
                                                                                     .Add(new ValuePair(37).SetPayload("msa").AddText(LANG.EN,"Malay"))
                                                                                     .Add(new ValuePair(38).SetPayload("mal").AddText(LANG.EN,"Malayalam"))
                                                                                     .Add(new ValuePair(39).SetPayload("mlt").AddText(LANG.EN,"Maltese"))
                                                                                     .Add(new ValuePair(40).SetPayload("mri").AddText(LANG.EN,"Maori"))
                                                                                     .Add(new ValuePair(41).SetPayload("mar").AddText(LANG.EN,"Marathi"))
                                                                                     .Add(new ValuePair(42).SetPayload("mon").AddText(LANG.EN,"Mongolian"))
                                                                                     .Add(new ValuePair(43).SetPayload("nep").AddText(LANG.EN,"Nepali"))
                                                                                     .Add(new ValuePair(44).SetPayload("nor").AddText(LANG.EN,"Norwegian"))
                                                                                     .Add(new ValuePair(45).SetPayload("fas").AddText(LANG.EN,"Persian"))
                                                                                     .Add(new ValuePair(46).SetPayload("pol").AddText(LANG.EN,"Polish"))
                                                                                     .Add(new ValuePair(47).SetPayload("por").AddText(LANG.EN,"Portuguese"))
                                                                                     .Add(new ValuePair(48).SetPayload("pan").AddText(LANG.EN,"Punjabi"))
                                                                                     .Add(new ValuePair(49).SetPayload("que").AddText(LANG.EN,"Quechua"))
                                                                                     .Add(new ValuePair(50).SetPayload("ron").AddText(LANG.EN,"Romanian"))
                                                                                     .Add(new ValuePair(51).SetPayload("rus").AddText(LANG.EN,"Russian"))
                                                                                     .Add(new ValuePair(52).SetPayload("smo").AddText(LANG.EN,"Samoan"))
                                                                                     .Add(new ValuePair(53).SetPayload("srp").AddText(LANG.EN,"Serbian"))
                                                                                     .Add(new ValuePair(54).SetPayload("slk").AddText(LANG.EN,"Slovak"))
                                                                                     .Add(new ValuePair(55).SetPayload("slv").AddText(LANG.EN,"Slovenian"))
                                                                                     .Add(new ValuePair(57).SetPayload("swa").AddText(LANG.EN,"Swahili"))
                                                                                     .Add(new ValuePair(58).SetPayload("swe").AddText(LANG.EN,"Swedish "))
                                                                                     .Add(new ValuePair(59).SetPayload("tam").AddText(LANG.EN,"Tamil"))
                                                                                     .Add(new ValuePair(60).SetPayload("tat").AddText(LANG.EN,"Tatar"))
                                                                                     .Add(new ValuePair(61).SetPayload("tel").AddText(LANG.EN,"Telugu"))
                                                                                     .Add(new ValuePair(62).SetPayload("tha").AddText(LANG.EN,"Thai"))
                                                                                     .Add(new ValuePair(63).SetPayload("bod").AddText(LANG.EN,"Tibetan"))
                                                                                     .Add(new ValuePair(64).SetPayload("tog").AddText(LANG.EN,"Tonga"))
                                                                                     .Add(new ValuePair(66).SetPayload("ukr").AddText(LANG.EN,"Ukranian"))
                                                                                     .Add(new ValuePair(67).SetPayload("urd").AddText(LANG.EN,"Urdu"))
                                                                                     .Add(new ValuePair(68).SetPayload("uzb").AddText(LANG.EN,"Uzbek"))
                                                                                     .Add(new ValuePair(69).SetPayload("vie").AddText(LANG.EN,"Vietnamese"))
                                                                                     .Add(new ValuePair(70).SetPayload("cym").AddText(LANG.EN,"Welsh"))
                                                                                     .Add(new ValuePair(71).SetPayload("xho").AddText(LANG.EN,"Xhosa"));
                // The id defaults to an empty string, and the title and text are set for English
                // only.
                return new PelvomexQuestion(id, answerValueList).AddTitle(LANG.EN, "Language").AddText(LANG.EN, "Please select your language");
            }
        }
    }
}
