/*
 * Holds a predicate matching dictionary entries to a stored date string, plus one-based
 * spreadsheet column positions.
 */
using System;
using BraneVex;
using FastReport.Data;
using FastReport.Utils;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections;
using CodeVendor.Controls;
using FastReport.Preview;
using System.IO.Ports;

using IxveNix;
using System.Management;
using System.Security.Cryptography;
using FastReport;

namespace BraneVex.Forms.부서별재정
{
    public partial class 부별지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Matches by exact string equality with _tiodate1, so both dates must be formatted the
        /// same way.
        /// </summary>
        private bool MatchesIODate(DictionaryEntry x) => x.Value.ToString() == _tiodate1;

        private enum ExcelCol : int
        {
            /// <summary>
            /// Later members count up from 1, ending with OutCashGbn at 7.
            /// </summary>
            CODE = 1,
            WEEK,
            IODATE1,
            MONEY,
            IOPERS,
            ETC,
            OutCashGbn,
        }
    }
}
