namespace TicketCenter_Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[Database(Name=@"ITC")]
	public partial class ITCDataContext : DataContext
	{
		
		private static MappingSource mappingSource = new AttributeMappingSource();
	    
        #region Extensibility Method Definitions
        partial void OnCreated();
		#endregion
	    
		public ITCDataContext() : 
				base(global::TicketCenter_Data.Properties.Settings.Default.ITCConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public ITCDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public ITCDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ITCDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ITCDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public Table<Committee> Committees
		{
			get
			{
				return this.GetTable<Committee>();
			}
		}
		
		public Table<Event> Events
		{
			get
			{
				return this.GetTable<Event>();
			}
		}
		
		public Table<JK> JKs
		{
			get
			{
				return this.GetTable<JK>();
			}
		}
		
		public Table<CurrentEvent> CurrentEvents
		{
			get
			{
				return this.GetTable<CurrentEvent>();
			}
		}
		
		public Table<DailySale> DailySales
		{
			get
			{
				return this.GetTable<DailySale>();
			}
		}
		
		public Table<TransferLog> TransferLogs
		{
			get
			{
				return this.GetTable<TransferLog>();
			}
		}
		
		public Table<BankDeposit> BankDeposits
		{
			get
			{
				return this.GetTable<BankDeposit>();
			}
		}
		
		public Table<TicketsAllocation> TicketsAllocations
		{
			get
			{
				return this.GetTable<TicketsAllocation>();
			}
		}
	}
}
#pragma warning restore 1591
