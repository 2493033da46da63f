/*
 * Holds a hot-water program: one EcoProgramMode plus ten day tables of eight ProgramPoints each,
 * every level reachable by property name through reflection indexers.
 */
using System;
using System.Reflection;

namespace GalvaNix.BusinessObjects
{
	public class DhwProgramTable
	{
		public JsonConstants.EcoProgramMode Mode // * dhw program mode
		{
			get { return _Mode; }
			// The value is already an EcoProgramMode, so its name holds no hyphen and parses back
			// to the same member; an undefined number such as 42 becomes "42" and parses back to
			// 42.
			set { this._Mode = (JsonConstants.EcoProgramMode)Enum.Parse(typeof(JsonConstants.EcoProgramMode), value.ToString().Replace("-", "")); }
		}
		

		public DayProgramPointList WorkWeek { get; set; } // * working week program table
		public DayProgramPointList Weekend { get; set; } // * weekend program table
		public DayProgramPointList Everyday { get; set; } // * everyday program table
		public DayProgramPointList Monday { get; set; } // * monday program table
		public DayProgramPointList Tuesday { get; set; } // * tuesday program table
		public DayProgramPointList Wednesday { get; set; } // * wednesday program table
		public DayProgramPointList Thursday { get; set; } // * thursday program table
		public DayProgramPointList Friday { get; set; } // * friday program table
		public DayProgramPointList Saturday { get; set; } // * saturday program table
		public DayProgramPointList Sunday { get; set; } // * sunday program table

		private JsonConstants.EcoProgramMode _Mode;

		/// <summary>
		/// Reads or writes a property by its exact name, e.g. this["Monday"] gives the Monday
		/// table; an unknown name makes GetRuntimeProperty return null and the access throw, and a
		/// wrongly typed value makes SetValue throw.
		/// </summary>
		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}

	/// <summary>
	/// One day's fixed slots Point1 to Point8, also addressable by name.
	/// </summary>
	public class DayProgramPointList
	{
		public ProgramPoint Point1 { get; set; }
		public ProgramPoint Point2 { get; set; }
		public ProgramPoint Point3 { get; set; }
		public ProgramPoint Point4 { get; set; }
		public ProgramPoint Point5 { get; set; }
		public ProgramPoint Point6 { get; set; }
		public ProgramPoint Point7 { get; set; }
		public ProgramPoint Point8 { get; set; }

		public object this[string propertyName]
		{
			get
			{
				return this.GetType().GetRuntimeProperty(propertyName).GetValue(this, null);
			}
			set
			{
				this.GetType().GetRuntimeProperty(propertyName).SetValue(this, value);
			}
		}
	}
}
