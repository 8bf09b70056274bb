/*
 * Builds an ordered list of choice questions for a multiple-choice question and holds options for
 * how selection behaves. It refuses two entries with the same question id. Add and Insert return
 * the list so calls can be chained, and GetPayload finds an entry by id.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalriNor.Models.Question
{
    public class MultipleChoiceListOptions
    {
        public bool LastItemRemovesAll = false;
        public bool DefaultToLastOne = false;
        public int ShouldSelectAtLeast;
        public int ShouldSelectMax = 0;
        public bool FirstItemRemovesAll = false;
    }

    public class MultipleChoiceList
    {
        public MultipleChoiceListOptions Options;
        public List<ChoiceItem> Items = new List<ChoiceItem>();

        public MultipleChoiceList()
        {
            this.Options = new MultipleChoiceListOptions();
        }

        public MultipleChoiceList(MultipleChoiceListOptions options)
        {
            this.Options = options;
        }

        /// <summary>
        /// Appends the question with the value it counts as when chosen, 1 by default. A repeated
        /// question id throws, so each id appears at most once.
        /// </summary>
        public MultipleChoiceList Add(PelvomexQuestion question, double onValue = 1)
        {
            ChoiceItem itemExisted = Items.FirstOrDefault(i => i.q.Id.Equals(question.Id));
            if (itemExisted != null)
            {
                throw new System.Exception("PelvomexMultipleChoiceList: ITEM EXISTS " + question.Id);
            }

            this.Items.Add(new ChoiceItem(question, onValue));
            return this;
        }

        // index start with 0
        public MultipleChoiceList Insert(PelvomexQuestion question, int index = 0)
        {
            // Same duplicate-id rule as Add; an index greater than Items.Count makes List.Insert
            // throw.
            var itemExisted = Items.FirstOrDefault(i => i.q.Id.Equals(question.Id));
            if (itemExisted != null)
            {
                throw new System.Exception("PelvomexMultipleChoiceList: ITEM EXISTS " + question.Id + " ");
            }

            // The item gets the same default On value as Add; the index only sets its position.
            this.Items.Insert(index, new ChoiceItem(question, 1));

            return this;
        }

        /// <summary>
        /// Returns null when no item has the id; otherwise it returns the matching question's
        /// payload.
        /// </summary>
        internal string GetPayload(string id)
        {
            return this.Items.FirstOrDefault(i => i.q.Id == id)?.q.GetPayload();
        }
    }

    public class ChoiceItem
    {
        public PelvomexQuestion q;

        /// <summary>
        /// On comes from the constructor. Off is never set here, so it stays 0 unless a caller
        /// assigns it.
        /// </summary>
        public double On;
        public double Off;

        public ChoiceItem(PelvomexQuestion question, double onValue)
        {
            this.q = question;
            this.On = onValue;
        }
    }
}
