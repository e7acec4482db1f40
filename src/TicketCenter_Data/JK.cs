/*
 * Maps one row of dbo.JK to a tracked LINQ to SQL object whose Name serves as both display and
 * sort column, and the Security attributes let Users list and view details. Scalar setters follow
 * the same order: skip if equal, hook, PropertyChanging, store, PropertyChanged, hook. Five
 * EntitySets hold child rows keyed on JKID, and their attach and detach callbacks set or clear
 * each child's back-reference so both ends stay in step. Transfer logs are linked twice, once as
 * source and once as destination, each through its own set and back-reference.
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
    /// There are no comments for TicketCenter_Data.JK in the schema.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JK")]
    [Aspnet.Samples.DynamicData.Security(Action="Details", Role="Users")]
    [Aspnet.Samples.DynamicData.Security(Action="List", Role="Users")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JKMetadata))]
    [global::System.ComponentModel.DataAnnotations.DisplayColumnAttribute("Name", "Name", false)]
    public partial class JK : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Reused for every PropertyChanging event; its empty name means listeners are not told
        /// which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JKID;
        
        private string _Name;

        private EntitySet<DailySale> _DailySales;
        
        private EntitySet<TransferLog> _TransferLogs;
        
        /// <summary>
        /// A second TransferLog set for the destination side of a transfer, separate from
        /// _TransferLogs, which holds the source side.
        /// </summary>
        private EntitySet<TransferLog> _TransferLogs1;
        
        private EntitySet<BankDeposit> _BankDeposits;
        
        private EntitySet<TicketsAllocation> _TicketsAllocations;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnJKIDChanging(int value);
        partial void OnJKIDChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
		#endregion
    
        /// <summary>
        /// All five sets are created with their callbacks before OnCreated, so a partial OnCreated
        /// can already work with them.
        /// </summary>
        public JK()
        {
            this._DailySales = new EntitySet<DailySale>(new Action<DailySale>(this.attach_DailySales), new Action<DailySale>(this.detach_DailySales));
            this._TransferLogs = new EntitySet<TransferLog>(new Action<TransferLog>(this.attach_TransferLogs), new Action<TransferLog>(this.detach_TransferLogs));
            this._TransferLogs1 = new EntitySet<TransferLog>(new Action<TransferLog>(this.attach_TransferLogs1), new Action<TransferLog>(this.detach_TransferLogs1));
            this._BankDeposits = new EntitySet<BankDeposit>(new Action<BankDeposit>(this.attach_BankDeposits), new Action<BankDeposit>(this.detach_BankDeposits));
            this._TicketsAllocations = new EntitySet<TicketsAllocation>(new Action<TicketsAllocation>(this.attach_TicketsAllocations), new Action<TicketsAllocation>(this.detach_TicketsAllocations));
            OnCreated();
        }
        
        /// <summary>
        /// Identity key assigned by the database; AutoSync on insert copies the generated value
        /// back after the row is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JKID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
                    this.OnJKIDChanging(value);
                    this.SendPropertyChanging();
                    this._JKID = value;
                    this.SendPropertyChanged("JKID");
                    this.OnJKIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Holds at most 25 characters and may not be null in the database; the class's display
        /// column attribute sorts lists by this value ascending.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // Ordinal string comparison: equal text in a different string object counts as
                // unchanged, and no events are raised.
                if ((this._Name != value))
                {
                    this.OnNameChanging(value);
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                    this.OnNameChanged();
                }
            }
        }

        /// <summary>
        /// Each set's setter calls Assign, which fills the existing EntitySet rather than swapping
        /// it, so its callbacks remain attached.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_DailySale", Storage="_DailySales", ThisKey="JKID", OtherKey="JKID")]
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
        
        /// <summary>
        /// Logs where this JK is the source: the set matches TransferLog.JKIDFrom against JKID, and
        /// attaching a log sets the log's JK.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_TransferLog", Storage="_TransferLogs", ThisKey="JKID", OtherKey="JKIDFrom")]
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
        
        /// <summary>
        /// Logs where this JK is the destination, matched on JKIDTo, with callbacks that set JK1
        /// instead. Example: a log with JKIDFrom 2 and JKIDTo 5 is in JK 2's TransferLogs and JK
        /// 5's TransferLogs1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_TransferLog1", Storage="_TransferLogs1", ThisKey="JKID", OtherKey="JKIDTo")]
        public EntitySet<TransferLog> TransferLogs1
        {
            get
            {
                return this._TransferLogs1;
            }
            set
            {
                this._TransferLogs1.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_BankDeposit", Storage="_BankDeposits", ThisKey="JKID", OtherKey="JKID")]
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JK_TicketsAllocation", Storage="_TicketsAllocations", ThisKey="JKID", OtherKey="JKID")]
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
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Fires only when someone subscribes, and it must arrive before any field is overwritten
        /// so change tracking can still capture the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Names the property that was just stored, with fresh args on each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Invoked by the DailySales set when a sale is added; pointing the sale's JK at this
        /// object completes the two-way link.
        /// </summary>
        private void attach_DailySales(DailySale entity)
        {
            this.SendPropertyChanging();
            entity.JK = this;
        }
        
        private void detach_DailySales(DailySale entity)
        {
            this.SendPropertyChanging();
            entity.JK = null;
        }
        
        private void attach_TransferLogs(TransferLog entity)
        {
            this.SendPropertyChanging();
            entity.JK = this;
        }
        
        private void detach_TransferLogs(TransferLog entity)
        {
            this.SendPropertyChanging();
            entity.JK = null;
        }
        
        /// <summary>
        /// Destination-side attach: sets JK1, not JK, to match the JKIDTo association.
        /// </summary>
        private void attach_TransferLogs1(TransferLog entity)
        {
            this.SendPropertyChanging();
            entity.JK1 = this;
        }
        
        /// <summary>
        /// Removing a log from TransferLogs1 clears only its JK1, leaving any source link on JK in
        /// place.
        /// </summary>
        private void detach_TransferLogs1(TransferLog entity)
        {
            this.SendPropertyChanging();
            entity.JK1 = null;
        }
        
        private void attach_BankDeposits(BankDeposit entity)
        {
            this.SendPropertyChanging();
            entity.JK = this;
        }
        
        private void detach_BankDeposits(BankDeposit entity)
        {
            this.SendPropertyChanging();
            entity.JK = null;
        }
        
        private void attach_TicketsAllocations(TicketsAllocation entity)
        {
            this.SendPropertyChanging();
            entity.JK = this;
        }
        
        /// <summary>
        /// Last of the detach callbacks: it announces the change on this JK, then clears the
        /// allocation's JK.
        /// </summary>
        private void detach_TicketsAllocations(TicketsAllocation entity)
        {
            this.SendPropertyChanging();
            entity.JK = null;
        }
    }
}
