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
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class OccupyRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class OccupyResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ReleaseRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ReleaseResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StatusRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public StatusOptionType Option { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public RequireVerificationType RequireVerification { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StatusResponseType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public StatusType Status { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class OpenRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string User { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserPwd { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class OpenResponseType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SessionID { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CloseRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string SessionID { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CloseResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ChangeRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Amount { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public CashinOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ChangeResponseType {
        [System.Xml.Serialization.XmlElementAttribute("Cash", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public CashType[] Cash { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ChangeCancelRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CashinOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ChangeCancelResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartCashinRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CashinOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartCashinResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EndCashinRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EndCashinResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashinCancelRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashinCancelResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashoutRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CashType Cash { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashoutResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class InventoryRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public InventoryOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class InventoryResponseType {
        [System.Xml.Serialization.XmlElementAttribute("Cash", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public CashType[] Cash { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("CashUnits", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public CashUnitsType[] CashUnits { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ResetRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ResetResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CollectRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CollectOptionType Option { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public CashType Cash { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CollectResponseType {
        [System.Xml.Serialization.XmlElementAttribute("Cash", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public CashType[] Cash { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CounterClearRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CounterClearOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CounterClearResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RegisterEventRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Url { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Port { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public DestinationType DestinationType { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RegisterEventResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class UnRegisterEventRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Url { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Port { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class UnRegisterEventResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EventNotificationStatusRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Url { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Port { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EventNotificationStatusResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RefreshSalesTotalRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Amount { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RefreshSalesTotalResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ReturnCashRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public ReturnCashOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ReturnCashResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EnableDenomRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CashType Cash { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EnableDenomResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class DisableDenomRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public CashType Cash { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class DisableDenomResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class PowerControlRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public PowerControlOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class PowerControlResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class AdjustTimeRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public DateType Date { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public TimeType Time { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class AdjustTimeResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartReplenishmentFromEntranceRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartReplenishmentFromEntranceResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EndReplenishmentFromEntranceRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EndReplenishmentFromEntranceResponseType {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public CashType Cash { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ReplenishmentFromEntranceCancelRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ReplenishmentFromEntranceCancelResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartReplenishmentFromCassetteRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StartReplenishmentFromCassetteResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EndReplenishmentFromCassetteRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class EndReplenishmentFromCassetteResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class LockUnitRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public LockUnitOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class LockUnitResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class UnLockUnitRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public LockUnitOptionType Option { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class UnLockUnitResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class OpenExitCoverRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class OpenExitCoverResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CloseExitCoverRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CloseExitCoverResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class SetExchangeRateRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ExchangeRate", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ExchangeRateType[] ExchangeRateSetting { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class SetExchangeRateResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class SetRestrictionRequestType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Id { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SeqNo { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Restriction", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public RestrictionType[] Restrictions { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class SetRestrictionResponseType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string result { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CurrencyType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class DenominationType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Piece { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Status { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string cc { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string fv { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string devid { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashType {
        [System.Xml.Serialization.XmlElementAttribute("Denomination", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public DenominationType[] Denomination { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashUnitsType {
        [System.Xml.Serialization.XmlElementAttribute("CashUnit", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public CashUnitType[] CashUnit { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string devid { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashUnitType {
        [System.Xml.Serialization.XmlElementAttribute("Denomination", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public DenominationType[] Denomination { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string unitno { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string max { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StatusType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Code { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("DevStatus", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public DevStatusType[] DevStatus { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class DevStatusType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string devid { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string st { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ExchangeRateType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Rate { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string from { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string to { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RestrictionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string stacker { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class DateType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string year { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string month { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string day { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class TimeType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string hour { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string minute { get; set; }
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string second { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CashinOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class InventoryOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class StatusOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class RequireVerificationType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CollectOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class ReturnCashOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class CounterClearOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class PowerControlOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class LockUnitOptionType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd")]
    public class DestinationType {
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string type { get; set; }
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OccupyOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public OccupyRequestType OccupyRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OccupyOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public OccupyResponseType OccupyResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReleaseOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ReleaseRequestType ReleaseRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReleaseOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ReleaseResponseType ReleaseResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetStatusRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StatusRequestType StatusRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetStatusResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StatusResponseType StatusResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OpenOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public OpenRequestType OpenRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OpenOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public OpenResponseType OpenResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CloseOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CloseRequestType CloseRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CloseOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CloseResponseType CloseResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ChangeRequestType ChangeRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ChangeResponseType ChangeResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeCancelOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ChangeCancelRequestType ChangeCancelRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ChangeCancelOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ChangeCancelResponseType ChangeCancelResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartCashinOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartCashinRequestType StartCashinRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartCashinOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartCashinResponseType StartCashinResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EndCashinOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EndCashinRequestType EndCashinRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EndCashinOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EndCashinResponseType EndCashinResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CashinCancelOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CashinCancelRequestType CashinCancelRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CashinCancelOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CashinCancelResponseType CashinCancelResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CashoutOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CashoutRequestType CashoutRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CashoutOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CashoutResponseType CashoutResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InventoryOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public InventoryRequestType InventoryRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class InventoryOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public InventoryResponseType InventoryResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ResetOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ResetRequestType ResetRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ResetOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ResetResponseType ResetResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CollectOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CollectRequestType CollectRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CollectOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CollectResponseType CollectResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CounterClearOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CounterClearRequestType CounterClearRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CounterClearOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CounterClearResponseType CounterClearResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterEventOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public RegisterEventRequestType RegisterEventRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterEventOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public RegisterEventResponseType RegisterEventResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnRegisterEventOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public UnRegisterEventRequestType UnRegisterEventRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnRegisterEventOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public UnRegisterEventResponseType UnRegisterEventResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EventNotificationStatusOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EventNotificationStatusRequestType EventNotificationStatusRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EventNotificationStatusOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EventNotificationStatusResponseType EventNotificationStatusResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LoginUserOperationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LoginUserOperationResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogoutUserOperationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LogoutUserOperationResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RomVersionOperationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RomVersionOperationResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartDownloadOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartDownloadRequestType StartDownloadRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartDownloadOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartDownloadResponseType StartDownloadResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartLogreadOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartLogreadRequestType StartLogreadRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartLogreadOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartLogreadResponseType StartLogreadResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateManualDepositTotalOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public UpdateManualDepositTotalRequestType UpdateManualDepositTotalRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateManualDepositTotalOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public UpdateManualDepositTotalResponseType UpdateManualDepositTotalResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RefreshSalesTotalOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public RefreshSalesTotalRequestType RefreshSalesTotalRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RefreshSalesTotalOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public RefreshSalesTotalResponseType RefreshSalesTotalResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReturnCashRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReturnCashRequest", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ReturnCashRequestType ReturnCashRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReturnCashResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReturnCashResponse", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ReturnCashResponseType ReturnCashResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EnableDenomRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EnableDenomRequest", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EnableDenomRequestType EnableDenomRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EnableDenomResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="EnableDenomResponse", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EnableDenomResponseType EnableDenomResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DisableDenomRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DisableDenomRequest", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public DisableDenomRequestType DisableDenomRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DisableDenomResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DisableDenomResponse", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public DisableDenomResponseType DisableDenomResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PowerControlRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PowerControlRequest", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public PowerControlRequestType PowerControlRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class PowerControlResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PowerControlResponse", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public PowerControlResponseType PowerControlResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AdjustTimeRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdjustTimeRequest", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public AdjustTimeRequestType AdjustTimeRequest1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class AdjustTimeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AdjustTimeResponse", Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public AdjustTimeResponseType AdjustTimeResponse1;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartReplenishmentFromEntranceOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartReplenishmentFromEntranceRequestType StartReplenishmentFromEntranceRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartReplenishmentFromEntranceOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartReplenishmentFromEntranceResponseType StartReplenishmentFromEntranceResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EndReplenishmentFromEntranceOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EndReplenishmentFromEntranceRequestType EndReplenishmentFromEntranceRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EndReplenishmentFromEntranceOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EndReplenishmentFromEntranceResponseType EndReplenishmentFromEntranceResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReplenishmentFromEntranceCancelOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ReplenishmentFromEntranceCancelRequestType ReplenishmentFromEntranceCancelRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReplenishmentFromEntranceCancelOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public ReplenishmentFromEntranceCancelResponseType ReplenishmentFromEntranceCancelResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartReplenishmentFromCassetteOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartReplenishmentFromCassetteRequestType StartReplenishmentFromCassetteRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class StartReplenishmentFromCassetteOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public StartReplenishmentFromCassetteResponseType StartReplenishmentFromCassetteResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EndReplenishmentFromCassetteOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EndReplenishmentFromCassetteRequestType EndReplenishmentFromCassetteRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EndReplenishmentFromCassetteOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public EndReplenishmentFromCassetteResponseType EndReplenishmentFromCassetteResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LockUnitOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public LockUnitRequestType LockUnitRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class LockUnitOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public LockUnitResponseType LockUnitResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnLockUnitOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public UnLockUnitRequestType UnLockUnitRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UnLockUnitOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public UnLockUnitResponseType UnLockUnitResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OpenExitCoverOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public OpenExitCoverRequestType OpenExitCoverRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class OpenExitCoverOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public OpenExitCoverResponseType OpenExitCoverResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CloseExitCoverOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CloseExitCoverRequestType CloseExitCoverRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CloseExitCoverOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public CloseExitCoverResponseType CloseExitCoverResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EventOfflineRecoveryOperationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class EventOfflineRecoveryOperationResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetExchangeRateOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public SetExchangeRateRequestType SetExchangeRateRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetExchangeRateOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public SetExchangeRateResponseType SetExchangeRateResponse;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateSettingFileOperationRequest {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateSettingFileOperationResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetRestrictionOperationRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public SetRestrictionRequestType SetRestrictionRequest;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SetRestrictionOperationResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.glory.co.jp/bruebox.xsd", Order=0)]
        public SetRestrictionResponseType SetRestrictionResponse;
    }
    
    public class BrueBoxPortTypeClient : System.ServiceModel.ClientBase<BrueBoxPortType>, BrueBoxPortType {
        
        public BrueBoxPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) {
        }
        
        System.Threading.Tasks.Task<OccupyOperationResponse> BrueBoxPortType.OccupyOperationAsync(OccupyOperationRequest request) => Channel.OccupyOperationAsync(request);
        public System.Threading.Tasks.Task<OccupyOperationResponse> OccupyOperationAsync(OccupyRequestType request) => ((BrueBoxPortType)this).OccupyOperationAsync(new OccupyOperationRequest { OccupyRequest = request });
        
        System.Threading.Tasks.Task<ReleaseOperationResponse> BrueBoxPortType.ReleaseOperationAsync(ReleaseOperationRequest request) => Channel.ReleaseOperationAsync(request);
        public System.Threading.Tasks.Task<ReleaseOperationResponse> ReleaseOperationAsync(ReleaseRequestType request) => ((BrueBoxPortType)this).ReleaseOperationAsync(new ReleaseOperationRequest { ReleaseRequest = request });
        
        System.Threading.Tasks.Task<GetStatusResponse> BrueBoxPortType.GetStatusAsync(GetStatusRequest request) => Channel.GetStatusAsync(request);
        public System.Threading.Tasks.Task<GetStatusResponse> GetStatusAsync(StatusRequestType request) => ((BrueBoxPortType)this).GetStatusAsync(new GetStatusRequest { StatusRequest = request });
        
        System.Threading.Tasks.Task<OpenOperationResponse> BrueBoxPortType.OpenOperationAsync(OpenOperationRequest request) => Channel.OpenOperationAsync(request);
        public System.Threading.Tasks.Task<OpenOperationResponse> OpenOperationAsync(OpenRequestType request) => ((BrueBoxPortType)this).OpenOperationAsync(new OpenOperationRequest { OpenRequest = request });
        
        System.Threading.Tasks.Task<CloseOperationResponse> BrueBoxPortType.CloseOperationAsync(CloseOperationRequest request) => Channel.CloseOperationAsync(request);
        public System.Threading.Tasks.Task<CloseOperationResponse> CloseOperationAsync(CloseRequestType request) => ((BrueBoxPortType)this).CloseOperationAsync(new CloseOperationRequest { CloseRequest = request });
        
        System.Threading.Tasks.Task<ChangeOperationResponse> BrueBoxPortType.ChangeOperationAsync(ChangeOperationRequest request) => Channel.ChangeOperationAsync(request);
        public System.Threading.Tasks.Task<ChangeOperationResponse> ChangeOperationAsync(ChangeRequestType request) => ((BrueBoxPortType)this).ChangeOperationAsync(new ChangeOperationRequest { ChangeRequest = request });
        
        System.Threading.Tasks.Task<ChangeCancelOperationResponse> BrueBoxPortType.ChangeCancelOperationAsync(ChangeCancelOperationRequest request) => Channel.ChangeCancelOperationAsync(request);
        public System.Threading.Tasks.Task<ChangeCancelOperationResponse> ChangeCancelOperationAsync(ChangeCancelRequestType request) => ((BrueBoxPortType)this).ChangeCancelOperationAsync(new ChangeCancelOperationRequest { ChangeCancelRequest = request });
        
        System.Threading.Tasks.Task<StartCashinOperationResponse> BrueBoxPortType.StartCashinOperationAsync(StartCashinOperationRequest request) => Channel.StartCashinOperationAsync(request);
        public System.Threading.Tasks.Task<StartCashinOperationResponse> StartCashinOperationAsync(StartCashinRequestType request) => ((BrueBoxPortType)this).StartCashinOperationAsync(new StartCashinOperationRequest { StartCashinRequest = request });
        
        System.Threading.Tasks.Task<EndCashinOperationResponse> BrueBoxPortType.EndCashinOperationAsync(EndCashinOperationRequest request) => Channel.EndCashinOperationAsync(request);
        public System.Threading.Tasks.Task<EndCashinOperationResponse> EndCashinOperationAsync(EndCashinRequestType request) => ((BrueBoxPortType)this).EndCashinOperationAsync(new EndCashinOperationRequest { EndCashinRequest = request });
        
        System.Threading.Tasks.Task<CashinCancelOperationResponse> BrueBoxPortType.CashinCancelOperationAsync(CashinCancelOperationRequest request) => Channel.CashinCancelOperationAsync(request);
        public System.Threading.Tasks.Task<CashinCancelOperationResponse> CashinCancelOperationAsync(CashinCancelRequestType request) => ((BrueBoxPortType)this).CashinCancelOperationAsync(new CashinCancelOperationRequest { CashinCancelRequest = request });
        
        System.Threading.Tasks.Task<CashoutOperationResponse> BrueBoxPortType.CashoutOperationAsync(CashoutOperationRequest request) => Channel.CashoutOperationAsync(request);
        public System.Threading.Tasks.Task<CashoutOperationResponse> CashoutOperationAsync(CashoutRequestType request) => ((BrueBoxPortType)this).CashoutOperationAsync(new CashoutOperationRequest { CashoutRequest = request });
        
        System.Threading.Tasks.Task<InventoryOperationResponse> BrueBoxPortType.InventoryOperationAsync(InventoryOperationRequest request) => Channel.InventoryOperationAsync(request);
        public System.Threading.Tasks.Task<InventoryOperationResponse> InventoryOperationAsync(InventoryRequestType request) => ((BrueBoxPortType)this).InventoryOperationAsync(new InventoryOperationRequest { InventoryRequest = request });
        
        System.Threading.Tasks.Task<ResetOperationResponse> BrueBoxPortType.ResetOperationAsync(ResetOperationRequest request) => Channel.ResetOperationAsync(request);
        public System.Threading.Tasks.Task<ResetOperationResponse> ResetOperationAsync(ResetRequestType request) => ((BrueBoxPortType)this).ResetOperationAsync(new ResetOperationRequest { ResetRequest = request });
        
        System.Threading.Tasks.Task<CollectOperationResponse> BrueBoxPortType.CollectOperationAsync(CollectOperationRequest request) => Channel.CollectOperationAsync(request);
        public System.Threading.Tasks.Task<CollectOperationResponse> CollectOperationAsync(CollectRequestType request) => ((BrueBoxPortType)this).CollectOperationAsync(new CollectOperationRequest { CollectRequest = request });
        
        System.Threading.Tasks.Task<CounterClearOperationResponse> BrueBoxPortType.CounterClearOperationAsync(CounterClearOperationRequest request) => Channel.CounterClearOperationAsync(request);
        public System.Threading.Tasks.Task<CounterClearOperationResponse> CounterClearOperationAsync(CounterClearRequestType request) => ((BrueBoxPortType)this).CounterClearOperationAsync(new CounterClearOperationRequest { CounterClearRequest = request });
        
        System.Threading.Tasks.Task<RegisterEventOperationResponse> BrueBoxPortType.RegisterEventOperationAsync(RegisterEventOperationRequest request) => Channel.RegisterEventOperationAsync(request);
        public System.Threading.Tasks.Task<RegisterEventOperationResponse> RegisterEventOperationAsync(RegisterEventRequestType request) => ((BrueBoxPortType)this).RegisterEventOperationAsync(new RegisterEventOperationRequest { RegisterEventRequest = request });
        
        System.Threading.Tasks.Task<UnRegisterEventOperationResponse> BrueBoxPortType.UnRegisterEventOperationAsync(UnRegisterEventOperationRequest request) => Channel.UnRegisterEventOperationAsync(request);
        public System.Threading.Tasks.Task<UnRegisterEventOperationResponse> UnRegisterEventOperationAsync(UnRegisterEventRequestType request) => ((BrueBoxPortType)this).UnRegisterEventOperationAsync(new UnRegisterEventOperationRequest { UnRegisterEventRequest = request });
        
        System.Threading.Tasks.Task<EventNotificationStatusOperationResponse> BrueBoxPortType.EventNotificationStatusOperationAsync(EventNotificationStatusOperationRequest request) => Channel.EventNotificationStatusOperationAsync(request);
        public System.Threading.Tasks.Task<EventNotificationStatusOperationResponse> EventNotificationStatusOperationAsync(EventNotificationStatusRequestType request) => ((BrueBoxPortType)this).EventNotificationStatusOperationAsync(new EventNotificationStatusOperationRequest { EventNotificationStatusRequest = request });
        
        System.Threading.Tasks.Task<LoginUserOperationResponse> BrueBoxPortType.LoginUserOperationAsync(LoginUserOperationRequest request) => Channel.LoginUserOperationAsync(request);
        
        System.Threading.Tasks.Task<LogoutUserOperationResponse> BrueBoxPortType.LogoutUserOperationAsync(LogoutUserOperationRequest request) => Channel.LogoutUserOperationAsync(request);
        
        System.Threading.Tasks.Task<RomVersionOperationResponse> BrueBoxPortType.RomVersionOperationAsync(RomVersionOperationRequest request) => Channel.RomVersionOperationAsync(request);
        
        System.Threading.Tasks.Task<StartDownloadOperationResponse> BrueBoxPortType.StartDownloadOperationAsync(StartDownloadOperationRequest request) => Channel.StartDownloadOperationAsync(request);
        
        System.Threading.Tasks.Task<StartLogreadOperationResponse> BrueBoxPortType.StartLogreadOperationAsync(StartLogreadOperationRequest request) => Channel.StartLogreadOperationAsync(request);
        
        System.Threading.Tasks.Task<UpdateManualDepositTotalOperationResponse> BrueBoxPortType.UpdateManualDepositTotalOperationAsync(UpdateManualDepositTotalOperationRequest request) => Channel.UpdateManualDepositTotalOperationAsync(request);
        public System.Threading.Tasks.Task<UpdateManualDepositTotalOperationResponse> UpdateManualDepositTotalOperationAsync(UpdateManualDepositTotalRequestType request) => ((BrueBoxPortType)this).UpdateManualDepositTotalOperationAsync(new UpdateManualDepositTotalOperationRequest { UpdateManualDepositTotalRequest = request });
        
        System.Threading.Tasks.Task<RefreshSalesTotalOperationResponse> BrueBoxPortType.RefreshSalesTotalOperationAsync(RefreshSalesTotalOperationRequest request) => Channel.RefreshSalesTotalOperationAsync(request);
        public System.Threading.Tasks.Task<RefreshSalesTotalOperationResponse> RefreshSalesTotalOperationAsync(RefreshSalesTotalRequestType request) => ((BrueBoxPortType)this).RefreshSalesTotalOperationAsync(new RefreshSalesTotalOperationRequest { RefreshSalesTotalRequest = request });
        
        System.Threading.Tasks.Task<ReturnCashResponse> BrueBoxPortType.ReturnCashOperationAsync(ReturnCashRequest request) => Channel.ReturnCashOperationAsync(request);
        public System.Threading.Tasks.Task<ReturnCashResponse> ReturnCashOperationAsync(ReturnCashRequestType request) => ((BrueBoxPortType)this).ReturnCashOperationAsync(new ReturnCashRequest { ReturnCashRequest1 = request });
        
        System.Threading.Tasks.Task<EnableDenomResponse> BrueBoxPortType.EnableDenomOperationAsync(EnableDenomRequest request) => Channel.EnableDenomOperationAsync(request);
        public System.Threading.Tasks.Task<EnableDenomResponse> EnableDenomOperationAsync(EnableDenomRequestType request) => ((BrueBoxPortType)this).EnableDenomOperationAsync(new EnableDenomRequest { EnableDenomRequest1 = request });
        
        System.Threading.Tasks.Task<DisableDenomResponse> BrueBoxPortType.DisableDenomOperationAsync(DisableDenomRequest request) => Channel.DisableDenomOperationAsync(request);
        public System.Threading.Tasks.Task<DisableDenomResponse> DisableDenomOperationAsync(DisableDenomRequestType request) => ((BrueBoxPortType)this).DisableDenomOperationAsync(new DisableDenomRequest { DisableDenomRequest1 = request });
        
        System.Threading.Tasks.Task<PowerControlResponse> BrueBoxPortType.PowerControlOperationAsync(PowerControlRequest request) => Channel.PowerControlOperationAsync(request);
        public System.Threading.Tasks.Task<PowerControlResponse> PowerControlOperationAsync(PowerControlRequestType request) => ((BrueBoxPortType)this).PowerControlOperationAsync(new PowerControlRequest { PowerControlRequest1 = request });
        
        System.Threading.Tasks.Task<AdjustTimeResponse> BrueBoxPortType.AdjustTimeOperationAsync(AdjustTimeRequest request) => Channel.AdjustTimeOperationAsync(request);
        public System.Threading.Tasks.Task<AdjustTimeResponse> AdjustTimeOperationAsync(AdjustTimeRequestType request) => ((BrueBoxPortType)this).AdjustTimeOperationAsync(new AdjustTimeRequest { AdjustTimeRequest1 = request });
        
        System.Threading.Tasks.Task<StartReplenishmentFromEntranceOperationResponse> BrueBoxPortType.StartReplenishmentFromEntranceOperationAsync(StartReplenishmentFromEntranceOperationRequest request) => Channel.StartReplenishmentFromEntranceOperationAsync(request);
        public System.Threading.Tasks.Task<StartReplenishmentFromEntranceOperationResponse> StartReplenishmentFromEntranceOperationAsync(StartReplenishmentFromEntranceRequestType request) => ((BrueBoxPortType)this).StartReplenishmentFromEntranceOperationAsync(new StartReplenishmentFromEntranceOperationRequest { StartReplenishmentFromEntranceRequest = request });
        
        System.Threading.Tasks.Task<EndReplenishmentFromEntranceOperationResponse> BrueBoxPortType.EndReplenishmentFromEntranceOperationAsync(EndReplenishmentFromEntranceOperationRequest request) => Channel.EndReplenishmentFromEntranceOperationAsync(request);
        public System.Threading.Tasks.Task<EndReplenishmentFromEntranceOperationResponse> EndReplenishmentFromEntranceOperationAsync(EndReplenishmentFromEntranceRequestType request) => ((BrueBoxPortType)this).EndReplenishmentFromEntranceOperationAsync(new EndReplenishmentFromEntranceOperationRequest { EndReplenishmentFromEntranceRequest = request });
        
        System.Threading.Tasks.Task<ReplenishmentFromEntranceCancelOperationResponse> BrueBoxPortType.ReplenishmentFromEntranceCancelOperationAsync(ReplenishmentFromEntranceCancelOperationRequest request) => Channel.ReplenishmentFromEntranceCancelOperationAsync(request);
        public System.Threading.Tasks.Task<ReplenishmentFromEntranceCancelOperationResponse> ReplenishmentFromEntranceCancelOperationAsync(ReplenishmentFromEntranceCancelRequestType request) => ((BrueBoxPortType)this).ReplenishmentFromEntranceCancelOperationAsync(new ReplenishmentFromEntranceCancelOperationRequest { ReplenishmentFromEntranceCancelRequest = request });
        
        System.Threading.Tasks.Task<StartReplenishmentFromCassetteOperationResponse> BrueBoxPortType.StartReplenishmentFromCassetteOperationAsync(StartReplenishmentFromCassetteOperationRequest request) => Channel.StartReplenishmentFromCassetteOperationAsync(request);
        public System.Threading.Tasks.Task<StartReplenishmentFromCassetteOperationResponse> StartReplenishmentFromCassetteOperationAsync(StartReplenishmentFromCassetteRequestType request) => ((BrueBoxPortType)this).StartReplenishmentFromCassetteOperationAsync(new StartReplenishmentFromCassetteOperationRequest { StartReplenishmentFromCassetteRequest = request });
        
        System.Threading.Tasks.Task<EndReplenishmentFromCassetteOperationResponse> BrueBoxPortType.EndReplenishmentFromCassetteOperationAsync(EndReplenishmentFromCassetteOperationRequest request) => Channel.EndReplenishmentFromCassetteOperationAsync(request);
        public System.Threading.Tasks.Task<EndReplenishmentFromCassetteOperationResponse> EndReplenishmentFromCassetteOperationAsync(EndReplenishmentFromCassetteRequestType request) => ((BrueBoxPortType)this).EndReplenishmentFromCassetteOperationAsync(new EndReplenishmentFromCassetteOperationRequest { EndReplenishmentFromCassetteRequest = request });
        
        System.Threading.Tasks.Task<LockUnitOperationResponse> BrueBoxPortType.LockUnitOperationAsync(LockUnitOperationRequest request) => Channel.LockUnitOperationAsync(request);
        public System.Threading.Tasks.Task<LockUnitOperationResponse> LockUnitOperationAsync(LockUnitRequestType request) => ((BrueBoxPortType)this).LockUnitOperationAsync(new LockUnitOperationRequest { LockUnitRequest = request });
        
        System.Threading.Tasks.Task<UnLockUnitOperationResponse> BrueBoxPortType.UnLockUnitOperationAsync(UnLockUnitOperationRequest request) => Channel.UnLockUnitOperationAsync(request);
        public System.Threading.Tasks.Task<UnLockUnitOperationResponse> UnLockUnitOperationAsync(UnLockUnitRequestType request) => ((BrueBoxPortType)this).UnLockUnitOperationAsync(new UnLockUnitOperationRequest { UnLockUnitRequest = request });
        
        System.Threading.Tasks.Task<OpenExitCoverOperationResponse> BrueBoxPortType.OpenExitCoverOperationAsync(OpenExitCoverOperationRequest request) => Channel.OpenExitCoverOperationAsync(request);
        public System.Threading.Tasks.Task<OpenExitCoverOperationResponse> OpenExitCoverOperationAsync(OpenExitCoverRequestType request) => ((BrueBoxPortType)this).OpenExitCoverOperationAsync(new OpenExitCoverOperationRequest { OpenExitCoverRequest = request });
        
        System.Threading.Tasks.Task<CloseExitCoverOperationResponse> BrueBoxPortType.CloseExitCoverOperationAsync(CloseExitCoverOperationRequest request) => Channel.CloseExitCoverOperationAsync(request);
        public System.Threading.Tasks.Task<CloseExitCoverOperationResponse> CloseExitCoverOperationAsync(CloseExitCoverRequestType request) => ((BrueBoxPortType)this).CloseExitCoverOperationAsync(new CloseExitCoverOperationRequest { CloseExitCoverRequest = request });
        
        System.Threading.Tasks.Task<EventOfflineRecoveryOperationResponse> BrueBoxPortType.EventOfflineRecoveryOperationAsync(EventOfflineRecoveryOperationRequest request) => Channel.EventOfflineRecoveryOperationAsync(request);
        
        System.Threading.Tasks.Task<SetExchangeRateOperationResponse> BrueBoxPortType.SetExchangeRateOperationAsync(SetExchangeRateOperationRequest request) => Channel.SetExchangeRateOperationAsync(request);
        public System.Threading.Tasks.Task<SetExchangeRateOperationResponse> SetExchangeRateOperationAsync(SetExchangeRateRequestType request) => ((BrueBoxPortType)this).SetExchangeRateOperationAsync(new SetExchangeRateOperationRequest { SetExchangeRateRequest = request });
        
        System.Threading.Tasks.Task<UpdateSettingFileOperationResponse> BrueBoxPortType.UpdateSettingFileOperationAsync(UpdateSettingFileOperationRequest request) => Channel.UpdateSettingFileOperationAsync(request);
        
        System.Threading.Tasks.Task<SetRestrictionOperationResponse> BrueBoxPortType.SetRestrictionOperationAsync(SetRestrictionOperationRequest request) => Channel.SetRestrictionOperationAsync(request);
        public System.Threading.Tasks.Task<SetRestrictionOperationResponse> SetRestrictionOperationAsync(SetRestrictionRequestType request) => ((BrueBoxPortType)this).SetRestrictionOperationAsync(new SetRestrictionOperationRequest { SetRestrictionRequest = request });
    }
}
