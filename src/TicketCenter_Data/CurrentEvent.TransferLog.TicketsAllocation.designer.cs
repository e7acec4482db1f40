#pragma warning disable 1591

namespace TicketCenter_Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CurrentEvents")]
	public partial class CurrentEvent : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _EventName;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnEventNameChanging(string value);
    partial void OnEventNameChanged();
    #endregion
		
		public CurrentEvent()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventName", DbType="VarChar(50)")]
		public string EventName
		{
			get
			{
				return this._EventName;
			}
			set
			{
				if ((this._EventName != value))
				{
					this.OnEventNameChanging(value);
					this.SendPropertyChanging();
					this._EventName = value;
					this.SendPropertyChanged("EventName");
					this.OnEventNameChanged();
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TransferLog")]
	public partial class TransferLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EventID;
		
		private System.DateTime _DateTransfer;
		
		private int _JKIDFrom;
		
		private int _JKIDTo;
		
		private int _QtyTransfer;
		
		private string _Comments;
		
		private System.Nullable<System.DateTime> _Modified;
		
		private EntityRef<Event> _Event;
		
		private EntityRef<JK> _JK;
		
		private EntityRef<JK> _JK1;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnEventIDChanging(int value);
    partial void OnEventIDChanged();
    partial void OnDateTransferChanging(System.DateTime value);
    partial void OnDateTransferChanged();
    partial void OnJKIDFromChanging(int value);
    partial void OnJKIDFromChanged();
    partial void OnJKIDToChanging(int value);
    partial void OnJKIDToChanged();
    partial void OnQtyTransferChanging(int value);
    partial void OnQtyTransferChanged();
    partial void OnCommentsChanging(string value);
    partial void OnCommentsChanged();
    partial void OnModifiedChanging(System.Nullable<System.DateTime> value);
    partial void OnModifiedChanged();
    #endregion
		
		public TransferLog()
		{
			this._Event = default(EntityRef<Event>);
			this._JK = default(EntityRef<JK>);
			this._JK1 = default(EntityRef<JK>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EventID
		{
			get
			{
				return this._EventID;
			}
			set
			{
				if ((this._EventID != value))
				{
					if (this._Event.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEventIDChanging(value);
					this.SendPropertyChanging();
					this._EventID = value;
					this.SendPropertyChanged("EventID");
					this.OnEventIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTransfer", DbType="Date NOT NULL", IsPrimaryKey=true)]
		public System.DateTime DateTransfer
		{
			get
			{
				return this._DateTransfer;
			}
			set
			{
				if ((this._DateTransfer != value))
				{
					this.OnDateTransferChanging(value);
					this.SendPropertyChanging();
					this._DateTransfer = value;
					this.SendPropertyChanged("DateTransfer");
					this.OnDateTransferChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JKIDFrom", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JKIDFrom
		{
			get
			{
				return this._JKIDFrom;
			}
			set
			{
				if ((this._JKIDFrom != value))
				{
					if (this._JK.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJKIDFromChanging(value);
					this.SendPropertyChanging();
					this._JKIDFrom = value;
					this.SendPropertyChanged("JKIDFrom");
					this.OnJKIDFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JKIDTo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JKIDTo
		{
			get
			{
				return this._JKIDTo;
			}
			set
			{
				if ((this._JKIDTo != value))
				{
					if (this._JK1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJKIDToChanging(value);
					this.SendPropertyChanging();
					this._JKIDTo = value;
					this.SendPropertyChanged("JKIDTo");
					this.OnJKIDToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyTransfer", DbType="Int NOT NULL")]
		public int QtyTransfer
		{
			get
			{
				return this._QtyTransfer;
			}
			set
			{
				if ((this._QtyTransfer != value))
				{
					this.OnQtyTransferChanging(value);
					this.SendPropertyChanging();
					this._QtyTransfer = value;
					this.SendPropertyChanged("QtyTransfer");
					this.OnQtyTransferChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="VarChar(200)")]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
					this.OnCommentsChanging(value);
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
					this.OnCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modified", DbType="DateTime")]
		public System.Nullable<System.DateTime> Modified
		{
			get
			{
				return this._Modified;
			}
			set
			{
				if ((this._Modified != value))
				{
					this.OnModifiedChanging(value);
					this.SendPropertyChanging();
					this._Modified = value;
					this.SendPropertyChanged("Modified");
					this.OnModifiedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_TransferLog", Storage="_Event", ThisKey="EventID", OtherKey="EventID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Event Event
		{
			get
			{
				return this._Event.Entity;
			}
			set
			{
				Event previousValue = this._Event.Entity;
				if (((previousValue != value) 
							|| (this._Event.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Event.Entity = null;
						previousValue.TransferLogs.Remove(this);
					}
					this._Event.Entity = value;
					if ((value != null))
					{
						value.TransferLogs.Add(this);
						this._EventID = value.EventID;
					}
					else
					{
						this._EventID = default(int);
					}
					this.SendPropertyChanged("Event");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_TransferLog", Storage="_JK", ThisKey="JKIDFrom", OtherKey="JKID", IsForeignKey=true)]
		public JK JK
		{
			get
			{
				return this._JK.Entity;
			}
			set
			{
				JK previousValue = this._JK.Entity;
				if (((previousValue != value) 
							|| (this._JK.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JK.Entity = null;
						previousValue.TransferLogs.Remove(this);
					}
					this._JK.Entity = value;
					if ((value != null))
					{
						value.TransferLogs.Add(this);
						this._JKIDFrom = value.JKID;
					}
					else
					{
						this._JKIDFrom = default(int);
					}
					this.SendPropertyChanged("JK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_TransferLog1", Storage="_JK1", ThisKey="JKIDTo", OtherKey="JKID", IsForeignKey=true)]
		public JK JK1
		{
			get
			{
				return this._JK1.Entity;
			}
			set
			{
				JK previousValue = this._JK1.Entity;
				if (((previousValue != value) 
							|| (this._JK1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JK1.Entity = null;
						previousValue.TransferLogs1.Remove(this);
					}
					this._JK1.Entity = value;
					if ((value != null))
					{
						value.TransferLogs1.Add(this);
						this._JKIDTo = value.JKID;
					}
					else
					{
						this._JKIDTo = default(int);
					}
					this.SendPropertyChanged("JK1");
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TicketsAllocation")]
	public partial class TicketsAllocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JKID;
		
		private int _EventID;
		
		private System.Nullable<int> _TicketsIssued;
		
		private System.Nullable<int> _TotalTicketsSold;
		
		private System.Nullable<int> _TicketsCommited;
		
		private System.Nullable<int> _TicketsRemaining;
		
		private EntityRef<Event> _Event;
		
		private EntityRef<JK> _JK;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnJKIDChanging(int value);
    partial void OnJKIDChanged();
    partial void OnEventIDChanging(int value);
    partial void OnEventIDChanged();
    partial void OnTicketsIssuedChanging(System.Nullable<int> value);
    partial void OnTicketsIssuedChanged();
    partial void OnTotalTicketsSoldChanging(System.Nullable<int> value);
    partial void OnTotalTicketsSoldChanged();
    partial void OnTicketsCommitedChanging(System.Nullable<int> value);
    partial void OnTicketsCommitedChanged();
    partial void OnTicketsRemainingChanging(System.Nullable<int> value);
    partial void OnTicketsRemainingChanged();
    #endregion
		
		public TicketsAllocation()
		{
			this._Event = default(EntityRef<Event>);
			this._JK = default(EntityRef<JK>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JKID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JKID
		{
			get
			{
				return this._JKID;
			}
			set
			{
				if ((this._JKID != value))
				{
					if (this._JK.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJKIDChanging(value);
					this.SendPropertyChanging();
					this._JKID = value;
					this.SendPropertyChanged("JKID");
					this.OnJKIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EventID
		{
			get
			{
				return this._EventID;
			}
			set
			{
				if ((this._EventID != value))
				{
					if (this._Event.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEventIDChanging(value);
					this.SendPropertyChanging();
					this._EventID = value;
					this.SendPropertyChanged("EventID");
					this.OnEventIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketsIssued", DbType="Int")]
		public System.Nullable<int> TicketsIssued
		{
			get
			{
				return this._TicketsIssued;
			}
			set
			{
				if ((this._TicketsIssued != value))
				{
					this.OnTicketsIssuedChanging(value);
					this.SendPropertyChanging();
					this._TicketsIssued = value;
					this.SendPropertyChanged("TicketsIssued");
					this.OnTicketsIssuedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTicketsSold", DbType="Int")]
		public System.Nullable<int> TotalTicketsSold
		{
			get
			{
				return this._TotalTicketsSold;
			}
			set
			{
				if ((this._TotalTicketsSold != value))
				{
					this.OnTotalTicketsSoldChanging(value);
					this.SendPropertyChanging();
					this._TotalTicketsSold = value;
					this.SendPropertyChanged("TotalTicketsSold");
					this.OnTotalTicketsSoldChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketsCommited", DbType="Int")]
		public System.Nullable<int> TicketsCommited
		{
			get
			{
				return this._TicketsCommited;
			}
			set
			{
				if ((this._TicketsCommited != value))
				{
					this.OnTicketsCommitedChanging(value);
					this.SendPropertyChanging();
					this._TicketsCommited = value;
					this.SendPropertyChanged("TicketsCommited");
					this.OnTicketsCommitedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketsRemaining", AutoSync=AutoSync.Always, DbType="Int", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> TicketsRemaining
		{
			get
			{
				return this._TicketsRemaining;
			}
			set
			{
				if ((this._TicketsRemaining != value))
				{
					this.OnTicketsRemainingChanging(value);
					this.SendPropertyChanging();
					this._TicketsRemaining = value;
					this.SendPropertyChanged("TicketsRemaining");
					this.OnTicketsRemainingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_TicketsAllocation", Storage="_Event", ThisKey="EventID", OtherKey="EventID", IsForeignKey=true)]
		public Event Event
		{
			get
			{
				return this._Event.Entity;
			}
			set
			{
				Event previousValue = this._Event.Entity;
				if (((previousValue != value) 
							|| (this._Event.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Event.Entity = null;
						previousValue.TicketsAllocations.Remove(this);
					}
					this._Event.Entity = value;
					if ((value != null))
					{
						value.TicketsAllocations.Add(this);
						this._EventID = value.EventID;
					}
					else
					{
						this._EventID = default(int);
					}
					this.SendPropertyChanged("Event");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_TicketsAllocation", Storage="_JK", ThisKey="JKID", OtherKey="JKID", IsForeignKey=true)]
		public JK JK
		{
			get
			{
				return this._JK.Entity;
			}
			set
			{
				JK previousValue = this._JK.Entity;
				if (((previousValue != value) 
							|| (this._JK.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JK.Entity = null;
						previousValue.TicketsAllocations.Remove(this);
					}
					this._JK.Entity = value;
					if ((value != null))
					{
						value.TicketsAllocations.Add(this);
						this._JKID = value.JKID;
					}
					else
					{
						this._JKID = default(int);
					}
					this.SendPropertyChanged("JK");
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
	}

}
#pragma warning restore 1591
