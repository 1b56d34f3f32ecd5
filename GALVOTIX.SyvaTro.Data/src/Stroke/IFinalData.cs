/*
 * Declares final-data fields: a Guid, two file name strings and an optional unsigned file number.
 */
using System;

namespace GALVOTIX.SyvaTro.Data.Stroke
{
	public interface IFinalData
	{
		Guid DataGuid
		{
			get;
			set;
		}

		string Datafile
		{
			get;
			set;
		}

		string ExportedDatafile
		{
			get;
			set;
		}

		uint? DatafileNumber
		{
			get;
			set;
		}
	}
}
