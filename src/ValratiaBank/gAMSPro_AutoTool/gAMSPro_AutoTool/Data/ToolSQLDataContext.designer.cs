namespace gAMSPro_AutoTool.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="gAMSPro_ValratiaBank")]
	public class ToolSQLDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();


        private void OnCreated()
        {
            try
            {
                this.CommandTimeout = int.Parse(WebApplication1.Functions.ConfigHelper.GetByKey("CommandTimeout"));
            }
            catch (Exception)
            {
                this.CommandTimeout = 1200;
            }
        }

        public ToolSQLDataContext() : 
				base(global::WebApplication1.Models.EncryptDataGS.ConnectionString("gAMSPro_ValratiaBankConnectionString"), mappingSource)
		{
			OnCreated();
		}
		
		public ToolSQLDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ToolSQLDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ToolSQLDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ToolSQLDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<SYS_PARAMETER> SYS_PARAMETERs
		{
			get
			{
				return this.GetTable<SYS_PARAMETER>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ASS_AMORT_Do")]
		public ISingleResult<ASS_AMORT_DoResult> ASS_AMORT_Do([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_EXECUTE_DATE, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string p_MAKER_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string p_CHECKER_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string p_ASSET_TYPE, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Xml")] System.Xml.Linq.XElement p_BRANCH_ID_LST)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_EXECUTE_DATE, p_MAKER_ID, p_CHECKER_ID, p_ASSET_TYPE, p_BRANCH_ID_LST);
			return ((ISingleResult<ASS_AMORT_DoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ASS_AMORT_Start")]
		public ISingleResult<ASS_AMORT_StartResult> ASS_AMORT_Start([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string p_AMORT_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_AMORT_ID);
			return ((ISingleResult<ASS_AMORT_StartResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ASS_ENTRIES_POST_UpdRef")]
		public ISingleResult<ASS_ENTRIES_POST_UpdRefResult> ASS_ENTRIES_POST_UpdRef([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string p_ET_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string p_REF_NO)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_ET_ID, p_REF_NO);
			return ((ISingleResult<ASS_ENTRIES_POST_UpdRefResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SYS_NOTIF_SENDEMAIL")]
		public ISingleResult<SYS_NOTIF_SENDEMAILResult> SYS_NOTIF_SENDEMAIL()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<SYS_NOTIF_SENDEMAILResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ASS_ENTRIES_POST_CoreByRef_Tool")]
		public ISingleResult<ASS_ENTRIES_POST_CoreByRef_ToolResult> ASS_ENTRIES_POST_CoreByRef_Tool([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p_REF_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(15)")] string p_TRN_TYPE)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_REF_ID, p_TRN_TYPE);
			return ((ISingleResult<ASS_ENTRIES_POST_CoreByRef_ToolResult>)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SYS_PARAMETERS")]
	public class SYS_PARAMETER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _ID;
		
		private string _ParaKey;
		
		private string _ParaValue;
		
		private string _DataType;
		
		private string _Description;
		
		private string _RECORD_STATUS;
		
		private string _MAKER_ID;
		
		private System.Nullable<System.DateTime> _CREATE_DT;
		
		private string _AUTH_STATUS;
		
		private string _CHECKER_ID;
		
		private System.Nullable<System.DateTime> _APPROVE_DT;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public SYS_PARAMETER()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Decimal(18,0) NOT NULL IDENTITY", IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParaKey", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ParaKey
		{
			get
			{
				return this._ParaKey;
			}
			set
			{
				if ((this._ParaKey != value))
				{
					this.SendPropertyChanging();
					this._ParaKey = value;
					this.SendPropertyChanged("ParaKey");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParaValue", DbType="NVarChar(500)")]
		public string ParaValue
		{
			get
			{
				return this._ParaValue;
			}
			set
			{
				if ((this._ParaValue != value))
				{
					this.SendPropertyChanging();
					this._ParaValue = value;
					this.SendPropertyChanged("ParaValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataType", DbType="VarChar(50)")]
		public string DataType
		{
			get
			{
				return this._DataType;
			}
			set
			{
				if ((this._DataType != value))
				{
					this.SendPropertyChanging();
					this._DataType = value;
					this.SendPropertyChanged("DataType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECORD_STATUS", DbType="VarChar(1)")]
		public string RECORD_STATUS
		{
			get
			{
				return this._RECORD_STATUS;
			}
			set
			{
				if ((this._RECORD_STATUS != value))
				{
					this.SendPropertyChanging();
					this._RECORD_STATUS = value;
					this.SendPropertyChanged("RECORD_STATUS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAKER_ID", DbType="VarChar(12)")]
		public string MAKER_ID
		{
			get
			{
				return this._MAKER_ID;
			}
			set
			{
				if ((this._MAKER_ID != value))
				{
					this.SendPropertyChanging();
					this._MAKER_ID = value;
					this.SendPropertyChanged("MAKER_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREATE_DT", DbType="DateTime")]
		public System.Nullable<System.DateTime> CREATE_DT
		{
			get
			{
				return this._CREATE_DT;
			}
			set
			{
				if ((this._CREATE_DT != value))
				{
					this.SendPropertyChanging();
					this._CREATE_DT = value;
					this.SendPropertyChanged("CREATE_DT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AUTH_STATUS", DbType="VarChar(50)")]
		public string AUTH_STATUS
		{
			get
			{
				return this._AUTH_STATUS;
			}
			set
			{
				if ((this._AUTH_STATUS != value))
				{
					this.SendPropertyChanging();
					this._AUTH_STATUS = value;
					this.SendPropertyChanged("AUTH_STATUS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHECKER_ID", DbType="VarChar(12)")]
		public string CHECKER_ID
		{
			get
			{
				return this._CHECKER_ID;
			}
			set
			{
				if ((this._CHECKER_ID != value))
				{
					this.SendPropertyChanging();
					this._CHECKER_ID = value;
					this.SendPropertyChanged("CHECKER_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APPROVE_DT", DbType="DateTime")]
		public System.Nullable<System.DateTime> APPROVE_DT
		{
			get
			{
				return this._APPROVE_DT;
			}
			set
			{
				if ((this._APPROVE_DT != value))
				{
					this.SendPropertyChanging();
					this._APPROVE_DT = value;
					this.SendPropertyChanged("APPROVE_DT");
				}
			}
		}
		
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
	
	public class ASS_AMORT_DoResult
	{
		
		private string _Result;
		
		private string _ErrorDesc;
		
		private string _AMORT_ID;
		
		private string _AMORT_TERM;
		
		private System.Nullable<decimal> _TOTAL_AMT;
		
		private string _PROCESS_STATUS;
		
		private string _STATUS_NAME;
		
		private System.Nullable<System.DateTime> _EXECUTE_DT;
		
		private string _NOTES;
		
		public ASS_AMORT_DoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				if ((this._Result != value))
				{
					this._Result = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDesc", DbType="NVarChar(1000)")]
		public string ErrorDesc
		{
			get
			{
				return this._ErrorDesc;
			}
			set
			{
				if ((this._ErrorDesc != value))
				{
					this._ErrorDesc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AMORT_ID", DbType="VarChar(100)")]
		public string AMORT_ID
		{
			get
			{
				return this._AMORT_ID;
			}
			set
			{
				if ((this._AMORT_ID != value))
				{
					this._AMORT_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AMORT_TERM", DbType="VarChar(100)")]
		public string AMORT_TERM
		{
			get
			{
				return this._AMORT_TERM;
			}
			set
			{
				if ((this._AMORT_TERM != value))
				{
					this._AMORT_TERM = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TOTAL_AMT", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TOTAL_AMT
		{
			get
			{
				return this._TOTAL_AMT;
			}
			set
			{
				if ((this._TOTAL_AMT != value))
				{
					this._TOTAL_AMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROCESS_STATUS", DbType="VarChar(100)")]
		public string PROCESS_STATUS
		{
			get
			{
				return this._PROCESS_STATUS;
			}
			set
			{
				if ((this._PROCESS_STATUS != value))
				{
					this._PROCESS_STATUS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS_NAME", DbType="VarChar(100)")]
		public string STATUS_NAME
		{
			get
			{
				return this._STATUS_NAME;
			}
			set
			{
				if ((this._STATUS_NAME != value))
				{
					this._STATUS_NAME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXECUTE_DT", DbType="DateTime")]
		public System.Nullable<System.DateTime> EXECUTE_DT
		{
			get
			{
				return this._EXECUTE_DT;
			}
			set
			{
				if ((this._EXECUTE_DT != value))
				{
					this._EXECUTE_DT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOTES", DbType="VarChar(100)")]
		public string NOTES
		{
			get
			{
				return this._NOTES;
			}
			set
			{
				if ((this._NOTES != value))
				{
					this._NOTES = value;
				}
			}
		}
	}
	
	public class ASS_AMORT_StartResult
	{
		
		private string _Result;
		
		private string _ErrorDesc;
		
		public ASS_AMORT_StartResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				if ((this._Result != value))
				{
					this._Result = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDesc", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string ErrorDesc
		{
			get
			{
				return this._ErrorDesc;
			}
			set
			{
				if ((this._ErrorDesc != value))
				{
					this._ErrorDesc = value;
				}
			}
		}
	}
	
	public class ASS_ENTRIES_POST_UpdRefResult
	{
		
		private string _RESULT;
		
		private string _ERROR;
		
		public ASS_ENTRIES_POST_UpdRefResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RESULT", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string RESULT
		{
			get
			{
				return this._RESULT;
			}
			set
			{
				if ((this._RESULT != value))
				{
					this._RESULT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ERROR", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string ERROR
		{
			get
			{
				return this._ERROR;
			}
			set
			{
				if ((this._ERROR != value))
				{
					this._ERROR = value;
				}
			}
		}
	}
	
	public class SYS_NOTIF_SENDEMAILResult
	{
		
		private string _ID;
		
		private string _EMAIL;
		
		private string _NOI_DUNG;
		
		private string _HO_TEN;
		
		public SYS_NOTIF_SENDEMAILResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
		public string ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMAIL", DbType="VarChar(200)")]
		public string EMAIL
		{
			get
			{
				return this._EMAIL;
			}
			set
			{
				if ((this._EMAIL != value))
				{
					this._EMAIL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOI_DUNG", DbType="NVarChar(MAX)")]
		public string NOI_DUNG
		{
			get
			{
				return this._NOI_DUNG;
			}
			set
			{
				if ((this._NOI_DUNG != value))
				{
					this._NOI_DUNG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HO_TEN", DbType="NVarChar(100)")]
		public string HO_TEN
		{
			get
			{
				return this._HO_TEN;
			}
			set
			{
				if ((this._HO_TEN != value))
				{
					this._HO_TEN = value;
				}
			}
		}
	}
	
	public class ASS_ENTRIES_POST_CoreByRef_ToolResult
	{
		
		private string _ET_ID;
		
		private string _CR_ACCT;
		
		private string _CR_BRN;
		
		private string _DR_DEP;
		
		private string _DR_ACCT;
		
		private string _DR_BRN;
		
		private System.Nullable<decimal> _AMT;
		
		private string _CURRENCY;
		
		private int _EXCRATE;
		
		private string _MAKER_ID;
		
		private string _CHECKER_ID;
		
		private string _TRN_DESC;
		
		private string _DO_BRN;
		
		public ASS_ENTRIES_POST_CoreByRef_ToolResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ET_ID", DbType="NVarChar(MAX)")]
		public string ET_ID
		{
			get
			{
				return this._ET_ID;
			}
			set
			{
				if ((this._ET_ID != value))
				{
					this._ET_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CR_ACCT", DbType="VarChar(20)")]
		public string CR_ACCT
		{
			get
			{
				return this._CR_ACCT;
			}
			set
			{
				if ((this._CR_ACCT != value))
				{
					this._CR_ACCT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CR_BRN", DbType="VarChar(10)")]
		public string CR_BRN
		{
			get
			{
				return this._CR_BRN;
			}
			set
			{
				if ((this._CR_BRN != value))
				{
					this._CR_BRN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DR_DEP", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string DR_DEP
		{
			get
			{
				return this._DR_DEP;
			}
			set
			{
				if ((this._DR_DEP != value))
				{
					this._DR_DEP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DR_ACCT", DbType="VarChar(20)")]
		public string DR_ACCT
		{
			get
			{
				return this._DR_ACCT;
			}
			set
			{
				if ((this._DR_ACCT != value))
				{
					this._DR_ACCT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DR_BRN", DbType="VarChar(10)")]
		public string DR_BRN
		{
			get
			{
				return this._DR_BRN;
			}
			set
			{
				if ((this._DR_BRN != value))
				{
					this._DR_BRN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AMT", DbType="Decimal(38,0)")]
		public System.Nullable<decimal> AMT
		{
			get
			{
				return this._AMT;
			}
			set
			{
				if ((this._AMT != value))
				{
					this._AMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CURRENCY", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string CURRENCY
		{
			get
			{
				return this._CURRENCY;
			}
			set
			{
				if ((this._CURRENCY != value))
				{
					this._CURRENCY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXCRATE", DbType="Int NOT NULL")]
		public int EXCRATE
		{
			get
			{
				return this._EXCRATE;
			}
			set
			{
				if ((this._EXCRATE != value))
				{
					this._EXCRATE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAKER_ID", DbType="VarChar(15)")]
		public string MAKER_ID
		{
			get
			{
				return this._MAKER_ID;
			}
			set
			{
				if ((this._MAKER_ID != value))
				{
					this._MAKER_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHECKER_ID", DbType="VarChar(15)")]
		public string CHECKER_ID
		{
			get
			{
				return this._CHECKER_ID;
			}
			set
			{
				if ((this._CHECKER_ID != value))
				{
					this._CHECKER_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRN_DESC", DbType="NVarChar(MAX)")]
		public string TRN_DESC
		{
			get
			{
				return this._TRN_DESC;
			}
			set
			{
				if ((this._TRN_DESC != value))
				{
					this._TRN_DESC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DO_BRN", DbType="VarChar(50)")]
		public string DO_BRN
		{
			get
			{
				return this._DO_BRN;
			}
			set
			{
				if ((this._DO_BRN != value))
				{
					this._DO_BRN = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
