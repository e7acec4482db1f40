namespace TicketCenter_Data {
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;
	[global::System.Web.DynamicData.TableNameAttribute("Transfer In Out")]
	public class TransferLogMetadata {
		private object dateTransfer;
		private object qtyTransfer;
		private object fromJK;
		private object toJK;
		private object modified;

		[global::System.ComponentModel.DataAnnotations.DisplayFormatAttribute(DataFormatString="{0:MM-dd-yyyy}")]
		[global::System.ComponentModel.DisplayNameAttribute("Transfer Date")]
		[global::System.ComponentModel.DefaultValueAttribute("mm-dd-yyyy")]
		public object DateTransfer {
			get {
				return this.dateTransfer;
			}
			set {
				this.dateTransfer = value;
			}
		}

		[global::System.ComponentModel.DisplayNameAttribute("Quantity")]
		public object QtyTransfer {
			get {
				return this.qtyTransfer;
			}
			set {
				this.qtyTransfer = value;
			}
		}

		[global::System.ComponentModel.DisplayNameAttribute("From JK")]
		public object JK {
			get {
				return this.fromJK;
			}
			set {
				this.fromJK = value;
			}
		}

		[global::System.ComponentModel.DisplayNameAttribute("To JK")]
		public object JK1 {
			get {
				return this.toJK;
			}
			set {
				this.toJK = value;
			}
		}

		[global::System.ComponentModel.DataAnnotations.ScaffoldColumnAttribute(false)]
		public object Modified {
			get {
				return this.modified;
			}
			set {
				this.modified = value;
			}
		}
	}

	[global::System.Web.DynamicData.TableNameAttribute("Current Events")]
	public class CurrentEventMetadata {
	}
}
