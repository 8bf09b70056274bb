/*
 * A headed list of surgery rows for grouped display, and a row model exposing a surgery's name,
 * note, date and year.
 */
using System.Collections.Generic;
using System;

namespace ZalriNor.Views.Athena.ViewModels
{
    public class AthenaSurgeryViewModelList : List<AthenaSurgeryViewModel>
    {
        public string Header { get; set; }
        /// <summary>
        /// Returns the instance itself, so a binding can reach the items through a property
        /// alongside Header.
        /// </summary>
        public List<AthenaSurgeryViewModel> List => this;

        public AthenaSurgeryViewModelList(string header) : base()
        {
            Header = header;
        }
    }
    public class AthenaSurgeryViewModel
    {
        public ZalriNor.Services.Athena.AthenaServiceModels.AthenaSurgery Surgery;

        public AthenaSurgeryViewModel(ZalriNor.Services.Athena.AthenaServiceModels.AthenaSurgery s)
        {
            Surgery = s;


        }

        public string Name => Surgery.Name;
        /// <summary>
        /// The prefix is always present, so a null note shows "Notes: ".
        /// </summary>
        public string Note => "Notes: " + Surgery.Note;
        public string Date => Surgery.Date;

        /// <summary>
        /// Date is parsed on every read, so it must hold a parseable date.
        /// </summary>
        public String Year => DateTime.Parse(Date).Year.ToString();
    }
}
