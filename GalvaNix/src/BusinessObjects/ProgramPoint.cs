/*
 * Pairs a Time with an int Value; setting Time reparses its string form.
 */
using System;

namespace GalvaNix.BusinessObjects
{
	public class ProgramPoint
	{
		public DateTime Time
		{
			set { this._Time = DateTime.Parse(value.ToString()); }
			get { return _Time; }
		}
		public int Value { get; set; }

		private DateTime _Time;

	}
}
