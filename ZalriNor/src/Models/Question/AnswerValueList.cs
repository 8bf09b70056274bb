/*
 * Describes the answer choices of a question as an ordered list of ValuePair items, each a numeric
 * value with per-language texts and an optional payload, plus per-language prefix and suffix
 * strings and two icon sources. The builder methods return the object itself so calls can be
 * chained, and AddPrefix, AddSuffix, Add(ValuePair) and AddText throw on a duplicate language key
 * or value. Lookups go from index to value or text, and from value back to index, text or payload.
 * Values are always matched by exact double equality.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Exceptions;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ZalriNor.Models.Question
{
    public class AnswerValueList {
        public int Size => Items.Count;
        public QuestionType QuestionType;
        
        /// <summary>
        /// List order defines the index used by GetAnswerTextByIndex, GetAnswerValueByAnswerIndex
        /// and GetAnswerIndexByAnswerValue.
        /// </summary>
        public List<ValuePair> Items = new List<ValuePair>();
        public Dictionary<LANG, string> Prefixes = new Dictionary<LANG, string>();
        public Dictionary<LANG, string> Suffixes = new Dictionary<LANG, string>();
        
        public ImageSource IconSource_ON, IconSource_OFF;

        public AnswerValueList(QuestionType questionType) {
            this.QuestionType = questionType;
        }

        /// <summary>
        /// Builds the copy by serializing to JSON and reading it back, so only what the serializer
        /// writes and reads is carried into the clone.
        /// </summary>
        public AnswerValueList GetAClone() {
            return JsonConvert.DeserializeObject<AnswerValueList>(JsonConvert.SerializeObject(this));
        }


        public AnswerValueList SetIconSources(ImageSource on, ImageSource off) {
            IconSource_ON = on;
            IconSource_OFF = off;
            return this;
        }

        public AnswerValueList AddSuffix(LANG language, string text) {
            if (Suffixes.ContainsKey(language)) {
                throw new Exception($"{GetType().Name} AddSuffix ContainsKey");
            }
            Suffixes.Add(language, text);
            return this;
        }
        public AnswerValueList AddPrefix(LANG language, string text) {
            if (Prefixes.ContainsKey(language)) {
                throw new Exception($"{GetType().Name} AddPrefix ContainsKey");
            }
            Prefixes.Add(language, text);
            return this;
        }

        public AnswerValueList Add(ValuePair pair) {
            // A second pair with value 2.0 is rejected after one with 2.0 was added, even when its
            // texts differ.
            if (Items.FirstOrDefault(p => p.Value == pair.Value) != null) {
                throw new Exception($"{GetType().Name} Add ContainsValue {pair.Value}");
            }
            Items.Add(pair);
            return this;
        }

        /// <summary>
        /// A missing prefix or suffix adds an empty string: with prefix "about " and no suffix, an
        /// item text "5" gives "about 5".
        /// </summary>
        public string GetAnswerTextByIndex(LANG language, int index) {
            return (Prefixes.ContainsKey(language)? Prefixes[language] : "") +
                    Items[index].GetText(language) + 
                    (Suffixes.ContainsKey(language)? Suffixes[language] : "");
        }

        public double GetAnswerValueByAnswerIndex(int index) {
            return Items[index].Value;
        }

        public int GetAnswerIndexByAnswerValue(double answerValue) {
            for (var v = 0; v < Items.Count; v++) {
                if (Items[v].Value == answerValue) {
                    return v;
                }
            }

            // -1 signals that no item holds this value.
            return -1;
        }


        /// <summary>
        /// Throws when no item has the value; the overload below returns a caller-given default
        /// instead.
        /// </summary>
        public string GetAnswerTextByAnswerValueForSubs(LANG language, double answerValue) {
            var av = Items.FirstOrDefault(avp => avp.Value == answerValue);
            if (av == null) {
                throw new Exception($"{GetType().Name} GetAnswerTextByAnswerValueForSubs NO TEXT FOUND FOR THIS ANSWER");
            }
            return av.GetText(language);
        }

        public string GetAnswerTextByAnswerValueForSubs(LANG language, double answerValue, string defaultValue) {
            var av = Items.FirstOrDefault(avp => avp.Value == answerValue);
            if (av == null) {
                return defaultValue;
            }
            return av.GetText(language);
        }

        public double GetValuePairValueByAnswerText(LANG lang, string answer) {
            // Text comparison is ordinal and ignores case. When nothing matches, the result is -1.
            return Items.FirstOrDefault(avp => avp.Texts[lang].Equals(answer, StringComparison.OrdinalIgnoreCase))?.Value ?? -1;
        }

        /// <summary>
        /// LINQ Max throws InvalidOperationException when Items is empty, so the list needs at
        /// least one item.
        /// </summary>
        public double GetMaxPossibleAnswer() {
            return Items.Max(avp => avp.Value);
        }

        public string GetPayloadOfAnswer(double answerValue) {
            // Gives null when no item has the value or when the matching item has no payload set.
            return Items?.FirstOrDefault(i => i.Value == answerValue)?.GetPayload();
        }


        [Obsolete]
        public AnswerValueList Add(string text, double value) {
            // Unlike Add(ValuePair), this adds the item without checking for a duplicate value and
            // sets only an English text.
            Items.Add(new ValuePair(value).AddText(LANG.EN, text));
            return this;
        }
    }

    public class ValuePair
    {
        public readonly Dictionary<LANG, string> Texts = new Dictionary<LANG, string>();

        /// <summary>
        /// Private, and reachable only through SetPayload and GetPayload.
        /// </summary>
        private string Payload;
        public readonly double Value;

        public ValuePair(double value) {
            Value = value;
        }

        public ValuePair AddText(LANG language, string text) {
            if (Texts.ContainsKey(language)) {
                throw new Exception("ValuePair2 AddText ContainsKey");
            }
            Texts.Add(language, text);
            return this;
        }
        
        public string Text => GetText(LANG.EN);
        
        /// <summary>
        /// Falls back to the first stored text when the language is missing, which requires at
        /// least one text to be present.
        /// </summary>
        public string GetText(LANG language) {
            if (Texts.ContainsKey(language)) {
                return Texts[language];
            }
            
            var ex = new TranslationIsNotAvailableException(language, Texts.First().Value);
            
            // In debug builds a missing translation throws; otherwise it is logged and the first
            // text is returned.
            if (Data.Utils.DEBUG) {
                throw ex;
            }
            
            EventLogger.TrackError("ValuePair.GetText " + Texts.First().Value, ex);
            
            return Texts.First().Value;
        }

        public ValuePair SetPayload(string payload) {
            Payload = payload;
            return this;
        }

        public string GetPayload() {
            return Payload;
        }
    }
}
