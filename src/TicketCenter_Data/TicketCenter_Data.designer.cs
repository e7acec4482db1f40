namespace TicketCenter_Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Aspnet.Samples.DynamicData;
	using System.Web.DynamicData;
	using System.ComponentModel.DataAnnotations;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BankDeposit")]
	[MetadataType(typeof(BankDepositMetadata))]
	[Security(Action="List", Role="Users")]
	[Security(Action="Insert", Role="Users")]
	[Security(Action="Details", Role="Users")]
	[Security(Action="Edit", Role="Users")]
	public class BankDeposit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JKID;
		
		private int _EventID;
		
		private System.DateTime _DateDeposit;
		
		private decimal _AmountDeposit;
		
		private string _ReferenceNumber;
		
		private EntityRef<Event> _Event;
		
		private EntityRef<JK> _JK;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public BankDeposit()
		{
			this._Event = default(EntityRef<Event>);
			this._JK = default(EntityRef<JK>);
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
					this.SendPropertyChanging();
					this._JKID = value;
					this.SendPropertyChanged("JKID");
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
					this.SendPropertyChanging();
					this._EventID = value;
					this.SendPropertyChanged("EventID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateDeposit", DbType="Date NOT NULL")]
		public System.DateTime DateDeposit
		{
			get
			{
				return this._DateDeposit;
			}
			set
			{
				if ((this._DateDeposit != value))
				{
					this.SendPropertyChanging();
					this._DateDeposit = value;
					this.SendPropertyChanged("DateDeposit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountDeposit", DbType="Money NOT NULL")]
		public decimal AmountDeposit
		{
			get
			{
				return this._AmountDeposit;
			}
			set
			{
				if ((this._AmountDeposit != value))
				{
					this.SendPropertyChanging();
					this._AmountDeposit = value;
					this.SendPropertyChanged("AmountDeposit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceNumber", DbType="VarChar(20)")]
		public string ReferenceNumber
		{
			get
			{
				return this._ReferenceNumber;
			}
			set
			{
				if ((this._ReferenceNumber != value))
				{
					this.SendPropertyChanging();
					this._ReferenceNumber = value;
					this.SendPropertyChanged("ReferenceNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_BankDeposit", Storage="_Event", ThisKey="EventID", OtherKey="EventID", IsForeignKey=true)]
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
						previousValue.BankDeposits.Remove(this);
					}
					this._Event.Entity = value;
					if ((value != null))
					{
						value.BankDeposits.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_BankDeposit", Storage="_JK", ThisKey="JKID", OtherKey="JKID", IsForeignKey=true)]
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
						previousValue.BankDeposits.Remove(this);
					}
					this._JK.Entity = value;
					if ((value != null))
					{
						value.BankDeposits.Add(this);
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

	[global::System.Web.DynamicData.TableName("Bank Deposit")]
	public class BankDepositMetadata
	{
		[DisplayFormat(DataFormatString="{0:d}", ApplyFormatInEditMode=true)]
		[DefaultValue("mm-dd-yyyy")]
		[DisplayName("Date Deposit")]
		public object DateDeposit { get; set; }
		
		[DisplayFormat(DataFormatString="{0:c}")]
		[DisplayName("Amount Deposit")]
		public object AmountDeposit { get; set; }
		
		[DisplayName("Reference Number")]
		public object ReferenceNumber { get; set; }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Committee")]
	[MetadataType(typeof(CommitteeMetadata))]
	[Security(Action="List", Role="Users")]
	public class Committee : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _CommitteeID;
		
		private string _CommitteeName;
		
		private string _Chairperson;
		
		private string _ChairpersonPhone;
		
		private string _ChairpersonEmail;
		
		private string _ContactPerson;
		
		private string _ContactPersonPhone;
		
		private string _ContactPersonEmail;
		
		private EntitySet<Event> _Events;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public Committee()
		{
			this._Events = new EntitySet<Event>(new Action<Event>(this.attach_Events), new Action<Event>(this.detach_Events));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommitteeID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CommitteeID
		{
			get
			{
				return this._CommitteeID;
			}
			set
			{
				if ((this._CommitteeID != value))
				{
					this.SendPropertyChanging();
					this._CommitteeID = value;
					this.SendPropertyChanged("CommitteeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommitteeName", DbType="VarChar(25)")]
		public string CommitteeName
		{
			get
			{
				return this._CommitteeName;
			}
			set
			{
				if ((this._CommitteeName != value))
				{
					this.SendPropertyChanging();
					this._CommitteeName = value;
					this.SendPropertyChanged("CommitteeName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Chairperson", DbType="VarChar(25)")]
		public string Chairperson
		{
			get
			{
				return this._Chairperson;
			}
			set
			{
				if ((this._Chairperson != value))
				{
					this.SendPropertyChanging();
					this._Chairperson = value;
					this.SendPropertyChanged("Chairperson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChairpersonPhone", DbType="VarChar(15)")]
		public string ChairpersonPhone
		{
			get
			{
				return this._ChairpersonPhone;
			}
			set
			{
				if ((this._ChairpersonPhone != value))
				{
					this.SendPropertyChanging();
					this._ChairpersonPhone = value;
					this.SendPropertyChanged("ChairpersonPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChairpersonEmail", DbType="VarChar(25)")]
		public string ChairpersonEmail
		{
			get
			{
				return this._ChairpersonEmail;
			}
			set
			{
				if ((this._ChairpersonEmail != value))
				{
					this.SendPropertyChanging();
					this._ChairpersonEmail = value;
					this.SendPropertyChanged("ChairpersonEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPerson", DbType="VarChar(25)")]
		public string ContactPerson
		{
			get
			{
				return this._ContactPerson;
			}
			set
			{
				if ((this._ContactPerson != value))
				{
					this.SendPropertyChanging();
					this._ContactPerson = value;
					this.SendPropertyChanged("ContactPerson");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPersonPhone", DbType="VarChar(15)")]
		public string ContactPersonPhone
		{
			get
			{
				return this._ContactPersonPhone;
			}
			set
			{
				if ((this._ContactPersonPhone != value))
				{
					this.SendPropertyChanging();
					this._ContactPersonPhone = value;
					this.SendPropertyChanged("ContactPersonPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactPersonEmail", DbType="VarChar(25)")]
		public string ContactPersonEmail
		{
			get
			{
				return this._ContactPersonEmail;
			}
			set
			{
				if ((this._ContactPersonEmail != value))
				{
					this.SendPropertyChanging();
					this._ContactPersonEmail = value;
					this.SendPropertyChanged("ContactPersonEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Committee_Event", Storage="_Events", ThisKey="CommitteeID", OtherKey="CommitteeID")]
		public EntitySet<Event> Events
		{
			get
			{
				return this._Events;
			}
			set
			{
				this._Events.Assign(value);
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

		private void attach_Events(Event entity)
		{
			this.SendPropertyChanging();
			entity.Committee = this;
		}
		
		private void detach_Events(Event entity)
		{
			this.SendPropertyChanging();
			entity.Committee = null;
		}
	}

	[global::System.Web.DynamicData.TableName("Committee")]
	public class CommitteeMetadata
	{
		[DisplayName("Committee Name")]
		public object CommitteeName { get; set; }
		
		[DisplayName("Chairperson Phone")]
		public object ChairpersonPhone { get; set; }
		
		[DisplayName("Chairperson Email")]
		public object ChairpersonEmail { get; set; }
		
		[DisplayName("Contact Person")]
		public object ContactPerson { get; set; }
		
		[DisplayName("Contact Person Phone")]
		public object ContactPersonPhone { get; set; }
		
		[DisplayName("Contact Person Email")]
		public object ContactPersonEmail { get; set; }
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DailySales")]
	[MetadataType(typeof(DailySaleMetadata))]
	[Security(Action="List", Role="Users")]
	[Security(Action="Details", Role="Users")]
	[Security(Action="Insert", Role="Users")]
	public class DailySale : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _JKID;
		
		private System.DateTime _DateSold;
		
		private int _EventID;
		
		private int _TicketsSold;
		
		private System.Nullable<System.DateTime> _Modified;
		
		private EntityRef<Event> _Event;
		
		private EntityRef<JK> _JK;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private void OnValidate(ChangeAction action)
		{
			if (((action == ChangeAction.Insert) || (action == ChangeAction.Update)))
			{
				this.Modified = DateTime.Now;
			}
		}

		public DailySale()
		{
			this._Event = default(EntityRef<Event>);
			this._JK = default(EntityRef<JK>);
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
					this.SendPropertyChanging();
					this._JKID = value;
					this.SendPropertyChanged("JKID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSold", DbType="Date NOT NULL", IsPrimaryKey=true)]
		public System.DateTime DateSold
		{
			get
			{
				return this._DateSold;
			}
			set
			{
				if ((this._DateSold != value))
				{
					this.SendPropertyChanging();
					this._DateSold = value;
					this.SendPropertyChanged("DateSold");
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
					this.SendPropertyChanging();
					this._EventID = value;
					this.SendPropertyChanged("EventID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketsSold", DbType="Int NOT NULL")]
		public int TicketsSold
		{
			get
			{
				return this._TicketsSold;
			}
			set
			{
				if ((this._TicketsSold != value))
				{
					this.SendPropertyChanging();
					this._TicketsSold = value;
					this.SendPropertyChanged("TicketsSold");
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
					this.SendPropertyChanging();
					this._Modified = value;
					this.SendPropertyChanged("Modified");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_DailySale", Storage="_Event", ThisKey="EventID", OtherKey="EventID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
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
						previousValue.DailySales.Remove(this);
					}
					this._Event.Entity = value;
					if ((value != null))
					{
						value.DailySales.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_DailySale", Storage="_JK", ThisKey="JKID", OtherKey="JKID", IsForeignKey=true)]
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
						previousValue.DailySales.Remove(this);
					}
					this._JK.Entity = value;
					if ((value != null))
					{
						value.DailySales.Add(this);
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
