/*
 * Plain data record for one matrix tree row, whose properties UniMatrixAdapter reads to fill the
 * row's text, icon and indent lines.
 */
using System;

namespace CalvoMex
{
	public class UniMatrixItem {

		//Matrix table
		public string MemberID { get; set; } 
		public string UserName { get; set; } 
		public string MemberName { get; set; } 
		public string Gender  { get; set; } 
		public DateTime DateActivated  { get; set; } 
		public string ProfilePhoto { get; set; } 
		public Int64 MatrixID { get; set; } 
		public int FrontLiners { get; set; } 
		/// <summary>
		/// The adapter shows this with "#,0" grouping, so 1234 appears as " (1,234)".
		/// </summary>
		public int TotalDownlines { get; set; } 
		/// <summary>
		/// The adapter's indent line depends on this value: 1, 2, or 3 and above.
		/// </summary>
		public Int16 LevelCount { get; set; } 
		public string UplineMemberID { get; set; } 
		public Int64 UplineMatrixID { get; set; }

		//Item Icon Graphic
		public int ImageResourceId { get; set; }

	}
}
