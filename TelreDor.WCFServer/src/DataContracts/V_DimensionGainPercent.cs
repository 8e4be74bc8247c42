/*
 * A serializable row of totals for one SRO, with an organization count, dimension and member
 * amounts, and two percentages. Each setter raises change notifications only when the new value
 * differs from the stored one.
 */
using System.Runtime.Serialization;
using TelreDor.WCFServer.DataContracts.Base;

namespace TelreDor.WCFServer.DataContracts
{
	[DataContract]
	public class V_DimensionGainPercent : StateEntity
	{
		public const string IdField = "Id";
		public const string SROIdField = "SROId";
		public const string OrganizationCountField = "OrganizationCount";
		public const string DimensionAllTotalField = "DimensionAllTotal";
		public const string MemberAmountTotalField = "MemberAmountTotal";
		public const string PercentTotalField = "PercentTotal";
		public const string PercentTotal100Field = "PercentTotal100";

		/// <summary>
		/// All fields except _id are nullable, so a missing total stays null rather than zero.
		/// </summary>
		private int _id;
		private int? _sroid;
		private int? _organizationcount;
		private decimal? _dimensionalltotal;
		private decimal? _memberamounttotal;
		private decimal? _percenttotal;
		private decimal? _percenttotal100;

		[DataMember]
		public int Id
		{
			get
			{
				return _id;
			}

			set
			{
				if (_id != value)
				{
					SendPropertyChanging();
					_id = value;
					SendPropertyChanged("Id");
				}
			}
		}

		/// <summary>
		/// For nullable values, null compared with null counts as equal and raises nothing, while
		/// null compared with a number counts as a change.
		/// </summary>
		[DataMember]
		public int? SROId
		{
			get
			{
				return _sroid;
			}
			set
			{
				if (_sroid != value)
				{
					SendPropertyChanging();
					_sroid = value;
					SendPropertyChanged(SROIdField);
				}
			}
		}

		[DataMember]
		public int? OrganizationCount
		{
			get
			{
				return _organizationcount;
			}
			set
			{
				if (_organizationcount != value)
				{
					SendPropertyChanging();
					_organizationcount = value;
					SendPropertyChanged(OrganizationCountField);
				}
			}
		}

		/// <summary>
		/// Raises the notification under DimensionAllTotalField, which matches this property's
		/// name.
		/// </summary>
		[DataMember]
		public decimal? DimensionAllTotal
		{
			get
			{
				return _dimensionalltotal;
			}
			set
			{
				if (_dimensionalltotal != value)
				{
					SendPropertyChanging();
					_dimensionalltotal = value;
					SendPropertyChanged(DimensionAllTotalField);
				}
			}
		}

		[DataMember]
		public decimal? MemberAmountTotal
		{
			get
			{
				return _memberamounttotal;
			}
			set
			{
				if (_memberamounttotal != value)
				{
					SendPropertyChanging();
					_memberamounttotal = value;
					SendPropertyChanged(MemberAmountTotalField);
				}
			}
		}

		[DataMember]
		public decimal? PercentTotal
		{
			get
			{
				return _percenttotal;
			}
			set
			{
				if (_percenttotal != value)
				{
					SendPropertyChanging();
					_percenttotal = value;
					SendPropertyChanged(PercentTotalField);
				}
			}
		}

		/// <summary>
		/// Kept apart from PercentTotal and raised under its own name.
		/// </summary>
		[DataMember]
		public decimal? PercentTotal100
		{
			get
			{
				return _percenttotal100;
			}
			set
			{
				if (_percenttotal100 != value)
				{
					SendPropertyChanging();
					_percenttotal100 = value;
					SendPropertyChanged(PercentTotal100Field);
				}
			}
		}
	}
}
