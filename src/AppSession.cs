/*
 * Holds the mutable state of one collection run: search inputs, paging position, run flags, the
 * shared settings object, and the lists of targets, results, logs and seen IDs with their
 * counters. The constructor gives every member a starting value so no list begins null, and
 * SetData later replaces the result and log lists and restamps the time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
	public class AppSession
	{
		public string Code { get; set; }
		public string Name { get; set; }
		public string LastProcess { get; set; }
		public string SearchKeyword { get; set; }
		public string Category { get; set; }
		public int TargetLimit { get; set; }
		public bool IsDebug { get; set; }
		public bool IsLoadImage { get; set; }
		public int Page { get; set; }
		public int ScrollKe { get; set; }
		public bool IsProcessing { get; set; }
		public bool IsStopScroll { get; set; }
		public AppSettings Cfg { get; set; }
		public List<LeadTarget> Targets { get; set; }
		public List<Lead> Results { get; set; }
		public List<Log> Logs { get; set; }
		public List<string> ListIds { get; set; }
		public List<string> ListIdsStr { get; set; }
		public int JmlInsert { get; set; }
		public int JmlUpdate { get; set; }
		public int JmlIgnored { get; set; }
		public DateTime LastUpdate { get; set; }
		public AppSession(string code, string name, AppSettings cfg)
		{
			Code = code;
			Name = name;
			LastProcess = "";
			SearchKeyword = "";
			Category = "";
			// Starts with a target limit of ten, page one and scroll one.
			TargetLimit = 10;
			// A new session always starts with debug and image loading off.
			IsDebug = false;
			IsLoadImage = false;
			Page = 1;
			ScrollKe = 1;
			IsProcessing = false;
			IsStopScroll = false;
			Cfg = cfg;
			Targets = new List<LeadTarget>();
			Results = new List<Lead>();
			Logs = new List<Log>();
			ListIds = new List<string>();
			ListIdsStr = new List<string>();
			JmlInsert = 0;
			JmlUpdate = 0;
			JmlIgnored = 0;
			LastUpdate = DateTime.UtcNow;
		}
		public void SetData(List<Lead> results, List<Log> logs)
		{
			// The caller's lists are stored by reference without copying, so its later changes
			// show here, and null is accepted as given.
			Results = results;
			Logs = logs;
			LastUpdate = DateTime.UtcNow;
		}
	}
}
