/*
 * Maps one row, keyed by table name, to its text definition for LINQ to SQL and data-contract
 * serialization. Each setter raises PropertyChanging before and PropertyChanged after a real
 * change, so a change tracker can see the edit. The static Query_ helpers add a Where filter to a
 * caller's IQueryable, and the instance Q_ methods only pass through to them.
 */
#pragma warning disable 1591

namespace SentinelLib.Database.SentinelLokal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Runtime.Serialization;

	[Table]
	[DataContract]
	public class S__TabelDefinition : INotifyPropertyChanging, INotifyPropertyChanged, IS__TabelDefinition_Local, IS__TabelDefinition_Common, global::Sentinel.Database.Common.Interfaces.ITableRelated
	{
		private string _TabelNavn;

		private string _Tabel;

		public const string TableName = "S__TabelDefinition";

    	public const string Field_TabelNavn = "TabelNavn";
    	public const string Field_Tabel = "Tabel";

		/// <summary>
		/// One shared instance with an empty property name is sent for every changing event, so a
		/// set allocates nothing, but listeners cannot tell from it which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
    public S__TabelDefinition()
		{
			Initialize();
		}

		[Column(Storage="_TabelNavn", DbType="varchar(128)", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order=1)]
		public string TabelNavn
		{
			get
			{
				return this._TabelNavn;
			}
			set
			{
				// Assigning the value already held raises neither event, so the row is not
				// reported as changed.
				if ((this._TabelNavn != value))
				{
					this.SendPropertyChanging();
					this._TabelNavn = value;
					this.SendPropertyChanged("TabelNavn");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this text column out of LINQ to SQL's optimistic concurrency
		/// check when the row is updated.
		/// </summary>
		[Column(Storage="_Tabel", DbType="text", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order=2)]
		public string Tabel
		{
			get
			{
				return this._Tabel;
			}
			set
			{
				if ((this._Tabel != value))
				{
					this.SendPropertyChanging();
					this._Tabel = value;
					this.SendPropertyChanged("Tabel");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void Initialize()
		{
		}

    	/// <summary>
    	/// Data-contract deserialization does not run the constructor, so this hook calls
    	/// Initialize in its place; logic added to Initialize then runs on both paths.
    	/// </summary>
    	[OnDeserializing]
    	[EditorBrowsable( EditorBrowsableState.Never )]
    	public void OnDeserializing( StreamingContext context )
    	{
       		Initialize();
    	}
    		
    	public static IQueryable<S__TabelDefinition> Query_TabelNavn( IQueryable<S__TabelDefinition> q, string tabelnavn )
    	{
      		return q.Where(r => r.TabelNavn == tabelnavn);
    	}

    	public IQueryable<S__TabelDefinition> Q_TabelNavn( IQueryable<S__TabelDefinition> q, string tabelnavn)
    	{
      		return S__TabelDefinition.Query_TabelNavn ( q, tabelnavn );
    	}
    	
    	/// <summary>
    	/// Filters on this record's own key rather than a passed name.
    	/// </summary>
    	public IQueryable<S__TabelDefinition> Q_TabelNavn( IQueryable<S__TabelDefinition> q )
    	{
      		return S__TabelDefinition.Query_TabelNavn ( q, this.TabelNavn);
    	}
    	
    	public static IQueryable<S__TabelDefinition> Query_TabelNavn_B( IQueryable<S__TabelDefinition> q, string from_tabelnavn, string to_tabelnavn ) 
    	{
      		// The range excludes the lower bound and includes the upper: from "A" to "C" keeps "B"
      		// and "C" but not "A".
      		return q.Where(r => r.TabelNavn.CompareTo(from_tabelnavn) > 0 && r.TabelNavn.CompareTo(to_tabelnavn) <= 0);
    	}

    	public IQueryable<S__TabelDefinition> Q_TabelNavn_B( IQueryable<S__TabelDefinition> q, string from_tabelnavn, string to_tabelnavn)
    	{
      		return S__TabelDefinition.Query_TabelNavn_B ( q, from_tabelnavn, to_tabelnavn );
    	}
    	
    	public static IQueryable<S__TabelDefinition> Query_TabelNavn_SW( IQueryable<S__TabelDefinition> q, string tabelnavn )
    	{
      		// Prefix match: "S__" keeps "S__TabelDefinition".
      		return q.Where(r => r.TabelNavn.StartsWith(tabelnavn) );
    	}

    	public IQueryable<S__TabelDefinition> Q_TabelNavn_SW( IQueryable<S__TabelDefinition> q, string tabelnavn)
    	{
      		return S__TabelDefinition.Query_TabelNavn_SW ( q, tabelnavn );
    	}
    }
}
#pragma warning restore 1591
