/*
 * Maps one row of dbo.Events to an object that LINQ to SQL can track and Dynamic Data can
 * scaffold. Display details come from EventMetadata, and the Security attributes let Users list
 * events and view their details. Each scalar setter runs the same order: skip if unchanged, call
 * the Changing hook, raise PropertyChanging, store, raise PropertyChanged, call the Changed hook.
 * Four child EntitySets use attach and detach callbacks that set or clear each child's Event, so
 * both ends of a link stay in step. The Committee reference and CommitteeID share one foreign key,
 * and once the reference is loaded or assigned, the key changes only through Committee.
 */
namespace TicketCenter_Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    /// <summary>
    /// There are no comments for TicketCenter_Data.Event in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Events")]
    [Aspnet.Samples.DynamicData.Security(Action="Details", Role="Users")]
    [Aspnet.Samples.DynamicData.Security(Action="List", Role="Users")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(EventMetadata))]
    public partial class Event : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared args object with an empty property name is passed for every PropertyChanging
        /// event, so listeners learn that the entity is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _EventID;
        
        private string _EventName;
        
        private System.DateTime _EventDate;
        
        private string _EventLocation;
        
        private decimal _EventPrice;
        
        private int _TotalTicketsIssued;
        
        private int _CommitteeID;
        
        private System.Nullable<bool> _Refreshments;
        
        private System.Nullable<bool> _Posters;

        /// <summary>
        /// Each child collection is built once in the constructor with its attach/detach callbacks;
        /// the field is not reassigned afterwards, and the property setters only Assign into it.
        /// </summary>
        private EntitySet<DailySale> _DailySales;
        
        private EntitySet<TransferLog> _TransferLogs;
        
        private EntitySet<BankDeposit> _BankDeposits;
        
        private EntitySet<TicketsAllocation> _TicketsAllocations;

        /// <summary>
        /// Starts as default, so HasLoadedOrAssignedValue is false until a committee is loaded or
        /// assigned, which is what lets CommitteeID be set freely on a fresh object.
        /// </summary>
        private EntityRef<Committee> _Committee;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks: if no other part of the class implements them, the calls in the
        /// constructor and setters are removed by the language; Changing hooks receive the new
        /// value while the field still holds the old one.
        /// </summary>
        partial void OnCreated();
        partial void OnEventIDChanging(int value);
        partial void OnEventIDChanged();
        partial void OnEventNameChanging(string value);
        partial void OnEventNameChanged();
        partial void OnEventDateChanging(System.DateTime value);
        partial void OnEventDateChanged();
        partial void OnEventLocationChanging(string value);
        partial void OnEventLocationChanged();
        partial void OnEventPriceChanging(decimal value);
        partial void OnEventPriceChanged();
        partial void OnTotalTicketsIssuedChanging(int value);
        partial void OnTotalTicketsIssuedChanged();
        partial void OnCommitteeIDChanging(int value);
        partial void OnCommitteeIDChanged();
        partial void OnRefreshmentsChanging(System.Nullable<bool> value);
        partial void OnRefreshmentsChanged();
        partial void OnPostersChanging(System.Nullable<bool> value);
        partial void OnPostersChanged();
		#endregion

        /// <summary>
        /// Collections are set up before OnCreated runs, so a partial OnCreated can already add
        /// children and have the callbacks fire.
        /// </summary>
        public Event()
        {
            this._DailySales = new EntitySet<DailySale>(new Action<DailySale>(this.attach_DailySales), new Action<DailySale>(this.detach_DailySales));
            this._TransferLogs = new EntitySet<TransferLog>(new Action<TransferLog>(this.attach_TransferLogs), new Action<TransferLog>(this.detach_TransferLogs));
            this._BankDeposits = new EntitySet<BankDeposit>(new Action<BankDeposit>(this.attach_BankDeposits), new Action<BankDeposit>(this.detach_BankDeposits));
            this._TicketsAllocations = new EntitySet<TicketsAllocation>(new Action<TicketsAllocation>(this.attach_TicketsAllocations), new Action<TicketsAllocation>(this.detach_TicketsAllocations));
            this._Committee = default(EntityRef<Committee>);
            this.OnCreated();
        }
        
        /// <summary>
        /// The database assigns this identity key, and with AutoSync on insert the generated value
        /// is read back into _EventID after the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int EventID
        {
            get
            {
                return this._EventID;
            }
            set
            {
                // Assigning the current value does nothing: no hooks run and no events are raised,
                // so change tracking sees nothing.
                if ((this._EventID != value))
                {
                    // Order matters: the hook and PropertyChanging both run before the store, so a
                    // tracker can still read the original value.
                    this.OnEventIDChanging(value);
                    this.SendPropertyChanging();
                    this._EventID = value;
                    this.SendPropertyChanged("EventID");
                    this.OnEventIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string EventName
        {
            get
            {
                return this._EventName;
            }
            set
            {
                // String != compares contents ordinally, so an equal string held in a different
                // object raises no events, while null to empty string does count as a change.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventDate", DbType="Date NOT NULL")]
        public System.DateTime EventDate
        {
            get
            {
                return this._EventDate;
            }
            set
            {
                if ((this._EventDate != value))
                {
                    this.OnEventDateChanging(value);
                    this.SendPropertyChanging();
                    this._EventDate = value;
                    this.SendPropertyChanged("EventDate");
                    this.OnEventDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventLocation", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string EventLocation
        {
            get
            {
                return this._EventLocation;
            }
            set
            {
                if ((this._EventLocation != value))
                {
                    this.OnEventLocationChanging(value);
                    this.SendPropertyChanging();
                    this._EventLocation = value;
                    this.SendPropertyChanged("EventLocation");
                    this.OnEventLocationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventPrice", DbType="Money NOT NULL")]
        public decimal EventPrice
        {
            get
            {
                return this._EventPrice;
            }
            set
            {
                if ((this._EventPrice != value))
                {
                    this.OnEventPriceChanging(value);
                    this.SendPropertyChanging();
                    this._EventPrice = value;
                    this.SendPropertyChanged("EventPrice");
                    this.OnEventPriceChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTicketsIssued", DbType="Int NOT NULL")]
        public int TotalTicketsIssued
        {
            get
            {
                return this._TotalTicketsIssued;
            }
            set
            {
                if ((this._TotalTicketsIssued != value))
                {
                    this.OnTotalTicketsIssuedChanging(value);
                    this.SendPropertyChanging();
                    this._TotalTicketsIssued = value;
                    this.SendPropertyChanged("TotalTicketsIssued");
                    this.OnTotalTicketsIssuedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommitteeID", DbType="Int NOT NULL")]
        public int CommitteeID
        {
            get
            {
                return this._CommitteeID;
            }
            set
            {
                // Checked only when the value differs: if the Committee reference is already
                // loaded or assigned, a raw key change would contradict it, so LINQ to SQL's
                // exception is thrown and nothing is stored. Example: after e.Committee = c,
                // setting e.CommitteeID to another number throws; set e.Committee instead.
                if ((this._CommitteeID != value))
                {
					if (this._Committee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.OnCommitteeIDChanging(value);
                    this.SendPropertyChanging();
                    this._CommitteeID = value;
                    this.SendPropertyChanged("CommitteeID");
                    this.OnCommitteeIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Refreshments", DbType="Bit")]
        public System.Nullable<bool> Refreshments
        {
            get
            {
                return this._Refreshments;
            }
            set
            {
                // Lifted comparison on bool?: null to null is no change, but null to false or
                // true, and back again, is.
                if ((this._Refreshments != value))
                {
                    this.OnRefreshmentsChanging(value);
                    this.SendPropertyChanging();
                    this._Refreshments = value;
                    this.SendPropertyChanged("Refreshments");
                    this.OnRefreshmentsChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posters", DbType="Bit")]
        public System.Nullable<bool> Posters
        {
            get
            {
                return this._Posters;
            }
            set
            {
                if ((this._Posters != value))
                {
                    this.OnPostersChanging(value);
                    this.SendPropertyChanging();
                    this._Posters = value;
                    this.SendPropertyChanged("Posters");
                    this.OnPostersChanged();
                }
            }
        }

        /// <summary>
        /// Each of the four sets links child rows whose EventID equals this EventID; the setter
        /// copies the given items into the existing set with Assign instead of replacing it, so the
        /// attach/detach callbacks stay wired.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_DailySale", Storage="_DailySales", ThisKey="EventID", OtherKey="EventID")]
        public EntitySet<DailySale> DailySales
        {
            get
            {
                return this._DailySales;
            }
            set
            {
                this._DailySales.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_TransferLog", Storage="_TransferLogs", ThisKey="EventID", OtherKey="EventID")]
        public EntitySet<TransferLog> TransferLogs
        {
            get
            {
                return this._TransferLogs;
            }
            set
            {
                this._TransferLogs.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_BankDeposit", Storage="_BankDeposits", ThisKey="EventID", OtherKey="EventID")]
        public EntitySet<BankDeposit> BankDeposits
        {
            get
            {
                return this._BankDeposits;
            }
            set
            {
                this._BankDeposits.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Event_TicketsAllocation", Storage="_TicketsAllocations", ThisKey="EventID", OtherKey="EventID")]
        public EntitySet<TicketsAllocation> TicketsAllocations
        {
            get
            {
                return this._TicketsAllocations;
            }
            set
            {
                this._TicketsAllocations.Assign(value);
            }
        }
        
        /// <summary>
        /// Parent side of the CommitteeID foreign key. With DeleteOnNull, setting this to null
        /// marks the event for deletion when changes are submitted, in line with the CASCADE rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Committee_Event", Storage="_Committee", ThisKey="CommitteeID", OtherKey="CommitteeID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public Committee Committee
        {
            get
            {
                return this._Committee.Entity;
            }
            set
            {
                Committee previousValue = this._Committee.Entity;
                // Proceeds when the committee differs, or when the reference was never loaded or
                // assigned, so the first assignment, even of null, marks it assigned.
                if (((previousValue != value) 
                            || (this._Committee.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this event is removed from the old
                        // committee's Events, so if that removal calls back into this setter with
                        // null, it finds nothing to change and does not recurse.
                        this._Committee.Entity = null;
                        previousValue.Events.Remove(this);
                    }
                    this._Committee.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new committee's Events keeps the inverse collection in
                        // step, and the key is written straight to the field, bypassing the
                        // CommitteeID setter whose guard would now throw. Example: moving an event
                        // from committee 3 to 7 removes it from 3's Events, adds it to 7's and
                        // sets _CommitteeID to 7.
                        value.Events.Add(this);
                        this._CommitteeID = value.CommitteeID;
                    }
                    else
                    {
                        // With no committee the key falls back to 0, and only the Committee
                        // changed event is raised, not a CommitteeID one.
                        this._CommitteeID = default(int);
                    }
                    this.SendPropertyChanged("Committee");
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
        
        /// <summary>
        /// Unlike the changing event, this one names the property that was just stored and
        /// allocates new args on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by the DailySales set when a sale is added; setting the sale's Event points it
        /// back at this event. The other attach methods do the same for their own sets.
        /// </summary>
        private void attach_DailySales(DailySale entity)
        {
            this.SendPropertyChanging();
            entity.Event = this;
        }
        
        /// <summary>
        /// Called when a sale leaves the set; PropertyChanging is raised on this event first, then
        /// the sale's back-reference is cleared.
        /// </summary>
        private void detach_DailySales(DailySale entity)
        {
            this.SendPropertyChanging();
            entity.Event = null;
        }
        
        private void attach_TransferLogs(TransferLog entity)
        {
            this.SendPropertyChanging();
            entity.Event = this;
        }
        
        private void detach_TransferLogs(TransferLog entity)
        {
            this.SendPropertyChanging();
            entity.Event = null;
        }
        
        private void attach_BankDeposits(BankDeposit entity)
        {
            this.SendPropertyChanging();
            entity.Event = this;
        }
        
        private void detach_BankDeposits(BankDeposit entity)
        {
            this.SendPropertyChanging();
            entity.Event = null;
        }
        
        private void attach_TicketsAllocations(TicketsAllocation entity)
        {
            this.SendPropertyChanging();
            entity.Event = this;
        }
        
        private void detach_TicketsAllocations(TicketsAllocation entity)
        {
            // Same pattern for allocations: the change is announced on this event before the
            // child's Event is cleared.
            this.SendPropertyChanging();
            entity.Event = null;
        }
    }
}
