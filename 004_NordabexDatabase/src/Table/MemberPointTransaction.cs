/*
 * Maps a row of the memberpointtransaction table, recording a member's old and new point values, a
 * type and a reference, plus sync state: a flag, a sync time and a retry counter.
 */
using LinqToDB.Mapping;
using System;

namespace Nordabex.Database.Table
{
	 [LinqToDB.Mapping.TableAttribute("memberpointtransaction")]
	public class MemberPointTransaction : DefaultField,IEntity
	{
		[Indexed]
		[PrimaryKey, AutoIncrement, LinqToDB.Mapping.Column(IsIdentity = true, SkipOnInsert = true, IsPrimaryKey = true)]
		public int Id { get; set; }
		[LinqToDB.Mapping.Column]
		public string MemberId { get; set; }
		[LinqToDB.Mapping.Column]
		public double OldPoint { get; set; }
		[LinqToDB.Mapping.Column]
		public double NewPoint { get; set; }
		[LinqToDB.Mapping.Column]
		public int Type { get; set; }
		[LinqToDB.Mapping.Column]
		public bool IsSync { get; set; }
		[LinqToDB.Mapping.Column]
		public DateTime SyncTime { get; set; }
		/// <summary>
		/// Retry is a plain int column; this class does not increment it.
		/// </summary>
		[LinqToDB.Mapping.Column]
		public int Retry { get; set; }
		[LinqToDB.Mapping.Column]
		public string Ref { get; set; }

	}
}
