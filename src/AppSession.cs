/*
 * Keeps one run's search inputs, paging position, run and stop flags, settings, collected data and
 * counters in one mutable object that other code reads and writes through plain properties. The
 * constructor sets every field to a known starting value and creates empty lists, so no list is
 * null until a caller assigns one. SetData later swaps in whole result and log lists and refreshes
 * LastUpdate. The properties do no checks, locking or change notification, so callers must keep
 * the values consistent themselves.
 */
namespace Obsalin
{
    using System;
    using System.Collections.Generic;
    ///<summary>
    /// Session sederhana untuk menampung data program berjalan
    ///</summary>
    public class AppSession
    {
        private string _code;
        private string _name;
        private string _lastProcess;
        private string _searchKeyword;
        private string _category;
        private int _targetLimit;
        private bool _isDebug;
        private bool _isLoadImage;
        private int _page;
        private int _scrollKe;
        private bool _isProcessing;
        private bool _isStopScroll;
        /// <summary>
        /// Holds the settings object passed to the constructor; the session keeps that same object
        /// and does not copy it, so changes made elsewhere show up here.
        /// </summary>
        private AppSettings _cfg;
        /// <summary>
        /// These list fields are handed out by reference, so code that adds to a list from a getter
        /// changes the session's own list.
        /// </summary>
        private List<LeadTarget> _targets;
        private List<Lead> _results;
        private List<Log> _logs;
        private List<string> _listIds;
        private List<string> _listIdsStr;
        /// <summary>
        /// The three counters start at zero and change only when a caller sets them.
        /// </summary>
        private int _jmlInsert;
        private int _jmlUpdate;
        private int _jmlIgnored;
        private DateTime _lastUpdate;

        public string Code {
            get{return _code;}
            set{_code=value;}
        }

        public string Name {
            get{return _name;}
            set{_name=value;}
        }

        public string LastProcess {
            get{return _lastProcess;}
            set{_lastProcess=value;}
        }

        public string SearchKeyword {
            get{return _searchKeyword;}
            set{_searchKeyword=value;}
        }

        public string Category {
            get{return _category;}
            set{_category=value;}
        }

        public int TargetLimit {
            get{return _targetLimit;}
            set{_targetLimit=value;}
        }

        public bool IsDebug {
            get{return _isDebug;}
            set{_isDebug=value;}
        }

        public bool IsLoadImage {
            get{return _isLoadImage;}
            set{_isLoadImage=value;}
        }

        public int Page {
            get{return _page;}
            set{_page=value;}
        }

        public int ScrollKe {
            get{return _scrollKe;}
            set{_scrollKe=value;}
        }

        public bool IsProcessing {
            get{return _isProcessing;}
            set{_isProcessing=value;}
        }

        public bool IsStopScroll {
            get{return _isStopScroll;}
            set{_isStopScroll=value;}
        }

        public AppSettings Cfg {
            get{return _cfg;}
            set{_cfg=value;}
        }

        /// <summary>
        /// The list setters replace the whole list and accept null, which would undo the
        /// constructor's empty-list default.
        /// </summary>
        public List<LeadTarget>Targets {
            get{return _targets;}
            set{_targets=value;}
        }

        public List<Lead>Results {
            get{return _results;}
            set{_results=value;}
        }

        public List<Log>Logs {
            get{return _logs;}
            set{_logs=value;}
        }

        public List<string>ListIds {
            get{return _listIds;}
            set{_listIds=value;}
        }

        public List<string>ListIdsStr {
            get{return _listIdsStr;}
            set{_listIdsStr=value;}
        }

        public int JmlInsert {
            get{return _jmlInsert;}
            set{_jmlInsert=value;}
        }

        public int JmlUpdate {
            get{return _jmlUpdate;}
            set{_jmlUpdate=value;}
        }

        public int JmlIgnored {
            get{return _jmlIgnored;}
            set{_jmlIgnored=value;}
        }

        public DateTime LastUpdate {
            get{return _lastUpdate;}
            set{_lastUpdate=value;}
        }
        /// <summary>
        /// The constructor does not check code, name or cfg, so a null cfg is stored as it is.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            // A new session starts with a limit of 10 until a caller sets another value.
            TargetLimit = 10;
            IsDebug = false;
            IsLoadImage = false;
            // Page and ScrollKe both start counting at 1, not 0.
            Page = 1;
            ScrollKe = 1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
            // Each session gets its own empty lists, so two sessions never share a list unless a
            // caller assigns the same one to both.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();
            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;
            // LastUpdate is kept in UTC, so it must be converted before it is shown as local time.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Swaps in both lists at once and stamps the time. It stores the caller's list objects
        /// themselves, so later changes to those lists also change Results and Logs, and null
        /// arguments are stored without a check.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
