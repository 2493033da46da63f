/*
 * Models zone program tables: BoxProgramTable holds two zones, and each ZoneProgram holds a
 * BoxProgramMode and work-week, weekend and everyday lists of eight ProgramPoints. Each class has
 * a string indexer that reads or writes a property by name via reflection, so a caller can walk
 * table["Zone1"], then ["WorkWeek"], then ["Point3"], casting each object result.
 */
using System;
using System.Reflection;

namespace GalvaNix.BusinessObjects
{
	public class BoxProgramTable
	{
		public ZoneProgram Zone1 { get; set; } // * zone 1 program table
		public ZoneProgram Zone2 { get; set; } // * zone 2 program table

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

	public class ZoneProgram
	{
		public JsonConstants.BoxProgramMode Mode // * zone program mode
		{
			get { return _Mode; }
			// Round-trips the enum through its name: a BoxProgramMode name has no hyphen to strip,
			// and an undefined number like 7 parses back as 7.
			set { this._Mode = (JsonConstants.BoxProgramMode)Enum.Parse(typeof(JsonConstants.BoxProgramMode), value.ToString().Replace("-", "")); }
		}

		public ProgramPointList WorkWeek { get; set; } // * working week program table
		public ProgramPointList Weekend { get; set; } // * weekend program table
		public ProgramPointList Everyday { get; set; } // * everyday program table

		private JsonConstants.BoxProgramMode _Mode;

		/// <summary>
		/// An unknown name makes GetRuntimeProperty return null, so the access throws.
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

	public class ProgramPointList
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
