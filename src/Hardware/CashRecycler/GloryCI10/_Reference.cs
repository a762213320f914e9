namespace BrueBoxService {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class UpdateManualDepositTotalResponseType {
        
        private string idField;
        
        private string seqNoField;
        
        private string userField;
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ForeignAmountType {
        
        private string amountField;
        
        private string ccField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string cc {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class UpdateManualDepositTotalRequestType {
        
        private string idField;
        
        private string seqNoField;
        
        private string sessionIDField;
        
        private string amountField;
        
        private CurrencyType[] depositCurrencyField;
        
        private ForeignAmountType foreignAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Currency", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CurrencyType[] DepositCurrency {
            get {
                return this.depositCurrencyField;
            }
            set {
                this.depositCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public ForeignAmountType ForeignAmount {
            get {
                return this.foreignAmountField;
            }
            set {
                this.foreignAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartLogreadResponseType {
        
        private string idField;
        
        private string seqNoField;
        
        private string userField;
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartLogreadRequestType {
        
        private string idField;
        
        private string seqNoField;
        
        private string sessionIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartDownloadResponseType {
        
        private string idField;
        
        private string seqNoField;
        
        private string userField;
        
        private string resultField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartDownloadRequestType {
        
        private string idField;
        
        private string seqNoField;
        
        private string sessionIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo {
            get {
                return this.seqNoField;
            }
            set {
                this.seqNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RCW100RomVerType {
        
        private string cV_APField;
        
        private string cV_COUNTRYField;
        
        private string mAIN_APField;
        
        private string sPEC_INFOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CV_AP {
            get {
                return this.cV_APField;
            }
            set {
                this.cV_APField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CV_COUNTRY {
            get {
                return this.cV_COUNTRYField;
            }
            set {
                this.cV_COUNTRYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string MAIN_AP {
            get {
                return this.mAIN_APField;
            }
            set {
                this.mAIN_APField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SPEC_INFO {
            get {
                return this.sPEC_INFOField;
            }
            set {
                this.sPEC_INFOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RBW100HVE200RomVerType {
        
        private string bV_GENERAL1Field;
        
        private string bV_GENERAL2Field;
        
        private string iPLField;
        
        private string bV_APField;
        
        private string bV_SNAPField;
        
        private string fPGAField;
        
        private string bV_PARAM1Field;
        
        private string bV_PARAM2Field;
        
        private string bV_SETTINGVALUEField;
        
        private string uN_OPALL1Field;
        
        private string uN_OPALL2Field;
        
        private string uN_GENERALField;
        
        private string uN_FUNCField;
        
        private string uN_CCField;
        
        private string uN_CMBField;
        
        private string mAIN_APField;
        
        private string cOLLECT_SERIALField;
        
        private string sPEC_INFOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BV_GENERAL1 {
            get {
                return this.bV_GENERAL1Field;
            }
            set {
                this.bV_GENERAL1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BV_GENERAL2 {
            get {
                return this.bV_GENERAL2Field;
            }
            set {
                this.bV_GENERAL2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IPL {
            get {
                return this.iPLField;
            }
            set {
                this.iPLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BV_AP {
            get {
                return this.bV_APField;
            }
            set {
                this.bV_APField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BV_SNAP {
            get {
                return this.bV_SNAPField;
            }
            set {
                this.bV_SNAPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string FPGA {
            get {
                return this.fPGAField;
            }
            set {
                this.fPGAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BV_PARAM1 {
            get {
                return this.bV_PARAM1Field;
            }
            set {
                this.bV_PARAM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string BV_PARAM2 {
            get {
                return this.bV_PARAM2Field;
            }
            set {
                this.bV_PARAM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string BV_SETTINGVALUE {
            get {
                return this.bV_SETTINGVALUEField;
            }
            set {
                this.bV_SETTINGVALUEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string UN_OPALL1 {
            get {
                return this.uN_OPALL1Field;
            }
            set {
                this.uN_OPALL1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string UN_OPALL2 {
            get {
                return this.uN_OPALL2Field;
            }
            set {
                this.uN_OPALL2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string UN_GENERAL {
            get {
                return this.uN_GENERALField;
            }
            set {
                this.uN_GENERALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string UN_FUNC {
            get {
                return this.uN_FUNCField;
            }
            set {
                this.uN_FUNCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string UN_CC {
            get {
                return this.uN_CCField;
            }
            set {
                this.uN_CCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string UN_CMB {
            get {
                return this.uN_CMBField;
            }
            set {
                this.uN_CMBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string MAIN_AP {
            get {
                return this.mAIN_APField;
            }
            set {
                this.mAIN_APField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string COLLECT_SERIAL {
            get {
                return this.cOLLECT_SERIALField;
            }
            set {
                this.cOLLECT_SERIALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string SPEC_INFO {
            get {
                return this.sPEC_INFOField;
            }
            set {
                this.sPEC_INFOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RBW100RomVerType {
        
        private string bV_GENERAL1Field;
        
        private string bV_GENERAL2Field;
        
        private string iPLField;
        
        private string bV_DLField;
        
        private string bV_APField;
        
        private string bV_PARAM1Field;
        
        private string bV_PARAM2Field;
        
        private string bV_FORMATField;
        
        private string pLD1Field;
        
        private string fPGA1Field;
        
        private string pLD2Field;
        
        private string fPGA2Field;
        
        private string uN_GENERALField;
        
        private string uN_FUNCField;
        
        private string uN_SERIALField;
        
        private string uN_CCField;
        
        private string uN_CMBField;
        
        private string mAIN_APField;
        
        private string cOLLECT_SERIALField;
        
        private string sPEC_INFOField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string BV_GENERAL1 {
            get {
                return this.bV_GENERAL1Field;
            }
            set {
                this.bV_GENERAL1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BV_GENERAL2 {
            get {
                return this.bV_GENERAL2Field;
            }
            set {
                this.bV_GENERAL2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IPL {
            get {
                return this.iPLField;
            }
            set {
                this.iPLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BV_DL {
            get {
                return this.bV_DLField;
            }
            set {
                this.bV_DLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BV_AP {
            get {
                return this.bV_APField;
            }
            set {
                this.bV_APField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BV_PARAM1 {
            get {
                return this.bV_PARAM1Field;
            }
            set {
                this.bV_PARAM1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BV_PARAM2 {
            get {
                return this.bV_PARAM2Field;
            }
            set {
                this.bV_PARAM2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string BV_FORMAT {
            get {
                return this.bV_FORMATField;
            }
            set {
                this.bV_FORMATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PLD1 {
            get {
                return this.pLD1Field;
            }
            set {
                this.pLD1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string FPGA1 {
            get {
                return this.fPGA1Field;
            }
            set {
                this.fPGA1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PLD2 {
            get {
                return this.pLD2Field;
            }
            set {
                this.pLD2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string FPGA2 {
            get {
                return this.fPGA2Field;
            }
            set {
                this.fPGA2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string UN_GENERAL {
            get {
                return this.uN_GENERALField;
            }
            set {
                this.uN_GENERALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string UN_FUNC {
            get {
                return this.uN_FUNCField;
            }
            set {
                this.uN_FUNCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string UN_SERIAL {
            get {
                return this.uN_SERIALField;
            }
            set {
                this.uN_SERIALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string UN_CC {
            get {
                return this.uN_CCField;
            }
            set {
                this.uN_CCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string UN_CMB {
            get {
                return this.uN_CMBField;
            }
            set {
                this.uN_CMBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string MAIN_AP {
            get {
                return this.mAIN_APField;
            }
            set {
                this.mAIN_APField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string COLLECT_SERIAL {
            get {
                return this.cOLLECT_SERIALField;
            }
            set {
                this.cOLLECT_SERIALField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string SPEC_INFO {
            get {
                return this.sPEC_INFOField;
            }
            set {
                this.sPEC_INFOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RBG200RomVerType {
        
        private string upperUnitField;
        
        private string bVUnitField;
        
        private string iFBoardField;
        
        private string lowerUnitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UpperUnit {
            get {
                return this.upperUnitField;
            }
            set {
                this.upperUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BVUnit {
            get {
                return this.bVUnitField;
            }
            set {
                this.bVUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IFBoard {
            get {
                return this.iFBoardField;
            }
            set {
                this.iFBoardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string LowerUnit {
            get {
                return this.lowerUnitField;
            }
            set {
                this.lowerUnitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RZ100RomVerType {
        
        private string uP_APLField;
        
        private string eSCROWField;
        
        private string bV_CONTROLField;
        
        private string bV_DLField;
        
        private string bV_SETField;
        
        private string bV_FORMATField;
        
        private string bV_PLDField;
        
        private string lOW_APLField;
        
        private string cST1Field;
        
        private string cST2Field;
        
        private string cST3Field;
        
        private string cST4Field;
        
        private string cST5Field;
        
        private string cST6Field;
        
        private string cST7Field;
        
        private string cST8Field;
        
        private string cOLLECTField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UP_APL {
            get {
                return this.uP_APLField;
            }
            set {
                this.uP_APLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ESCROW {
            get {
                return this.eSCROWField;
            }
            set {
                this.eSCROWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BV_CONTROL {
            get {
                return this.bV_CONTROLField;
            }
            set {
                this.bV_CONTROLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BV_DL {
            get {
                return this.bV_DLField;
            }
            set {
                this.bV_DLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BV_SET {
            get {
                return this.bV_SETField;
            }
            set {
                this.bV_SETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BV_FORMAT {
            get {
                return this.bV_FORMATField;
            }
            set {
                this.bV_FORMATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string BV_PLD {
            get {
                return this.bV_PLDField;
            }
            set {
                this.bV_PLDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LOW_APL {
            get {
                return this.lOW_APLField;
            }
            set {
                this.lOW_APLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CST1 {
            get {
                return this.cST1Field;
            }
            set {
                this.cST1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CST2 {
            get {
                return this.cST2Field;
            }
            set {
                this.cST2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CST3 {
            get {
                return this.cST3Field;
            }
            set {
                this.cST3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string CST4 {
            get {
                return this.cST4Field;
            }
            set {
                this.cST4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string CST5 {
            get {
                return this.cST5Field;
            }
            set {
                this.cST5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CST6 {
            get {
                return this.cST6Field;
            }
            set {
                this.cST6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string CST7 {
            get {
                return this.cST7Field;
            }
            set {
                this.cST7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string CST8 {
            get {
                return this.cST8Field;
            }
            set {
                this.cST8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string COLLECT {
            get {
                return this.cOLLECTField;
            }
            set {
                this.cOLLECTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RZ50RomVerType {
        
        private string uP_APLField;
        
        private string bV_CONTROLField;
        
        private string bV_DLField;
        
        private string bV_SETField;
        
        private string bV_FORMATField;
        
        private string bV_PLDField;
        
        private string lOW_APLField;
        
        private string cST2Field;
        
        private string cST4Field;
        
        private string cST6Field;
        
        private string cST8Field;
        
        private string cOLLECTField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UP_APL {
            get {
                return this.uP_APLField;
            }
            set {
                this.uP_APLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BV_CONTROL {
            get {
                return this.bV_CONTROLField;
            }
            set {
                this.bV_CONTROLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BV_DL {
            get {
                return this.bV_DLField;
            }
            set {
                this.bV_DLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BV_SET {
            get {
                return this.bV_SETField;
            }
            set {
                this.bV_SETField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BV_FORMAT {
            get {
                return this.bV_FORMATField;
            }
            set {
                this.bV_FORMATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BV_PLD {
            get {
                return this.bV_PLDField;
            }
            set {
                this.bV_PLDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string LOW_APL {
            get {
                return this.lOW_APLField;
            }
            set {
                this.lOW_APLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CST2 {
            get {
                return this.cST2Field;
            }
            set {
                this.cST2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string CST4 {
            get {
                return this.cST4Field;
            }
            set {
                this.cST4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CST6 {
            get {
                return this.cST6Field;
            }
            set {
                this.cST6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CST8 {
            get {
                return this.cST8Field;
            }
            set {
                this.cST8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string COLLECT {
            get {
                return this.cOLLECTField;
            }
            set {
                this.cOLLECTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RCW8XRomVerType {
        
        private string apField;
        
        private string bvField;
        
        private string bootField;
        
        private string iPLField;
        
        private string fPGAField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AP {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BV {
            get {
                return this.bvField;
            }
            set {
                this.bvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Boot {
            get {
                return this.bootField;
            }
            set {
                this.bootField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string IPL {
            get {
                return this.iPLField;
            }
            set {
                this.iPLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string FPGA {
            get {
                return this.fPGAField;
            }
            set {
                this.fPGAField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RBW10RomVerType {
        
        private string apField;
        
        private string bVControlField;
        
        private string bVDownloadField;
        
        private string bVSettingField;
        
        private string bVFormatField;
        
        private string bVPLDField;
        
        private string bootField;
        
        private string iPLField;
        
        private string fPGAField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AP {
            get {
                return this.apField;
            }
            set {
                this.apField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BVControl {
            get {
                return this.bVControlField;
            }
            set {
                this.bVControlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BVDownload {
            get {
                return this.bVDownloadField;
            }
            set {
                this.bVDownloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string BVSetting {
            get {
                return this.bVSettingField;
            }
            set {
                this.bVSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BVFormat {
            get {
                return this.bVFormatField;
            }
            set {
                this.bVFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string BVPLD {
            get {
                return this.bVPLDField;
            }
            set {
                this.bVPLDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Boot {
            get {
                return this.bootField;
            }
            set {
                this.bootField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string IPL {
            get {
                return this.iPLField;
            }
            set {
                this.iPLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string FPGA {
            get {
                return this.fPGAField;
            }
            set {
                this.fPGAField = value;
            }
        }
    }
}
