/*
 * Maps a table row that holds a definition text (Tabel) keyed by a name (TabelNavn), for LINQ to
 * SQL and data contract serialization. Each setter raises the changing event before a real write
 * and the changed event after it, so a change tracker can record the old value. The static Query_
 * methods add Where filters to a caller's IQueryable without running it. The instance Q_ methods
 * forward to them, and one overload uses the row's own key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Sentinel.Database.Common.Interfaces;

namespace SentinelLib.Database.SentinelCentral 
{
	[Table]
	[DataContract()]
	public class S__TabelDefinition : INotifyPropertyChanging, INotifyPropertyChanged, IS__TabelDefinition_Local, IS__TabelDefinition_Common, ITableRelated 
	{
		private string _TabelNavn;
		
		private string _Tabel;
		
		public S__TabelDefinition() 
		{
			Initialize();
		}
		[Column(Storage="_TabelNavn", DbType="varchar(128)", CanBeNull=false, IsPrimaryKey=true)]
		[DataMember(Order = 1)]
		public string TabelNavn
		{
			get { return _TabelNavn; }
			set 
			{
				// Equal assignments return early, so no events fire and the row is not marked as
				// changed.
				if (_TabelNavn != value) 
				{
					SendPropertyChanging();
					_TabelNavn = value;
					SendPropertyChanged(Field_TabelNavn);
				}
			}
		}
		/// <summary>
		/// UpdateCheck.Never leaves this text column out of the optimistic concurrency comparison
		/// on update.
		/// </summary>
		[Column(Storage="_Tabel", DbType="text", UpdateCheck=UpdateCheck.Never)]
		[DataMember(Order = 2)]
		public string Tabel
		{
			get { return _Tabel; }
			set 
			{
				if (_Tabel != value) 
				{
					SendPropertyChanging();
					_Tabel = value;
					SendPropertyChanged(Field_Tabel);
				}
			}
		}
		#region INotifyPropertyChanged-rutiner	
		public event PropertyChangingEventHandler PropertyChanging;

public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() 
		{
			if (PropertyChanging != null)
			{
				// One shared args instance is reused for every changing notification instead of
				// allocating one per change.
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if (PropertyChanged != null) 
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		private void Initialize() { }

        public const string TableName = "S__TabelDefinition";
		public const string Field_TabelNavn = "TabelNavn";
		public const string Field_Tabel = "Tabel";

		[OnDeserializing]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OnDeserializing(StreamingContext context)
		{
			Initialize();
		}
		public static IQueryable<S__TabelDefinition> Query_TabelNavn(IQueryable<S__TabelDefinition> q, string tabelnavn)
		{
			return q.Where(r => r.TabelNavn == tabelnavn);	
		}
		
		public IQueryable<S__TabelDefinition> Q_TabelNavn(IQueryable<S__TabelDefinition> q, string tabelnavn)
		{
			return Query_TabelNavn(q, tabelnavn);
		}
		public IQueryable<S__TabelDefinition> Q_TabelNavn(IQueryable<S__TabelDefinition> q) 
		{
			// Uses this row's current TabelNavn, so it finds the stored rows that share this
			// object's key.
			return Query_TabelNavn(q, TabelNavn);
		}
		public static IQueryable<S__TabelDefinition> Query_TabelNavn_B(IQueryable<S__TabelDefinition> q, string from_tabelnavn, string to_tabelnavn)
		{
			// The lower bound is excluded and the upper bound included. From "A" to "C" keeps "B"
			// and "C" but drops "A" and "CA", since "CA" sorts after "C".
			return q.Where(r => r.TabelNavn.CompareTo(from_tabelnavn) > 0 && r.TabelNavn.CompareTo(to_tabelnavn) <= 0);	
		}
		
		public IQueryable<S__TabelDefinition> Q_TabelNavn_B(IQueryable<S__TabelDefinition> q, string from_tabelnavn, string to_tabelnavn)
		{
			return Query_TabelNavn_B(q, from_tabelnavn, to_tabelnavn);
		}
		public static IQueryable<S__TabelDefinition> Query_TabelNavn_SW(IQueryable<S__TabelDefinition> q, string tabelnavn)
		{
			// Matches names that begin with the given text. The filter runs only when the query is
			// enumerated.
			return q.Where(r => r.TabelNavn.StartsWith(tabelnavn));	
		}
		
		public IQueryable<S__TabelDefinition> Q_TabelNavn_SW(IQueryable<S__TabelDefinition> q, string tabelnavn)
		{
			return Query_TabelNavn_SW(q, tabelnavn);
		}
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
