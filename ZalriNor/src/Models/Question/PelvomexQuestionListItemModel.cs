/*
 * Adapts a question for a list row: the title is read in the language fixed at construction, and
 * Done and Enabled pass straight through to the wrapped question.
 */
using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Helpers;

namespace ZalriNor.Models.Question
{
	public class PelvomexQuestionListItemModel : ObservableObject
    {
		private readonly LANG _language;

		public PelvomexQuestion Question { get; }

		public string Title => Question.GetTitle(_language).ToTitleCase();

		public bool Done
		{
			get => this.Question.Done;
			// Writes to the question and raises a change notice for Done, so the row updates.
			set
			{
				this.Question.Done = value;
                OnPropertyChanged();
            }
		}

		/// <summary>
		/// Also writes through to the question but raises no change notice, so bound views do not
		/// refresh when it changes.
		/// </summary>
		public bool Enabled
        {
			get => this.Question.Enabled;
			set => this.Question.Enabled = value;
        }

        public PelvomexQuestionListItemModel(PelvomexQuestion q, LANG lang)
        {
            this.Question = q;
			this._language = lang;
        }
    }
}
