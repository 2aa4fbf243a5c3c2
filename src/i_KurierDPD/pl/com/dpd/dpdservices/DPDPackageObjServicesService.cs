namespace i_KurierDPD.pl.com.dpd.dpdservices {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DPDPackageObjServicesPortBinding", Namespace="http://dpdservices.dpd.com.pl/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sessionPGRV1))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sessionPGRV2))]
    public class DPDPackageObjServicesService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback findPostalCodeV1OperationCompleted;

        private System.Threading.SendOrPostCallback generatePackagesNumbersV1OperationCompleted;

        private System.Threading.SendOrPostCallback generatePackagesNumbersV2OperationCompleted;

        private System.Threading.SendOrPostCallback generateSpedLabelsV1OperationCompleted;

        private System.Threading.SendOrPostCallback generateSpedLabelsV2OperationCompleted;

        private System.Threading.SendOrPostCallback appendParcelsToPackageV1OperationCompleted;

        private System.Threading.SendOrPostCallback packagesPickupCallV1OperationCompleted;

        private System.Threading.SendOrPostCallback packagesPickupCallV2OperationCompleted;

        private System.Threading.SendOrPostCallback packagesPickupCallV3OperationCompleted;

        private System.Threading.SendOrPostCallback getCourierOrderAvailabilityV1OperationCompleted;

        private System.Threading.SendOrPostCallback generateProtocolV1OperationCompleted;

        private System.Threading.SendOrPostCallback generateProtocolsWithDestinationsV1OperationCompleted;

        private System.Threading.SendOrPostCallback importDeliveryBusinessEventV1OperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public DPDPackageObjServicesService() {
            this.Url = global::i_KurierDPD.Properties.Settings.Default.i_KurierDPD_pl_com_dpd_dpdservices_DPDPackageObjServicesService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event findPostalCodeV1CompletedEventHandler findPostalCodeV1Completed;

        /// <remarks/>
        public event generatePackagesNumbersV1CompletedEventHandler generatePackagesNumbersV1Completed;

        /// <remarks/>
        public event generatePackagesNumbersV2CompletedEventHandler generatePackagesNumbersV2Completed;

        /// <remarks/>
        public event generateSpedLabelsV1CompletedEventHandler generateSpedLabelsV1Completed;

        /// <remarks/>
        public event generateSpedLabelsV2CompletedEventHandler generateSpedLabelsV2Completed;

        /// <remarks/>
        public event appendParcelsToPackageV1CompletedEventHandler appendParcelsToPackageV1Completed;

        /// <remarks/>
        public event packagesPickupCallV1CompletedEventHandler packagesPickupCallV1Completed;

        /// <remarks/>
        public event packagesPickupCallV2CompletedEventHandler packagesPickupCallV2Completed;

        /// <remarks/>
        public event packagesPickupCallV3CompletedEventHandler packagesPickupCallV3Completed;

        /// <remarks/>
        public event getCourierOrderAvailabilityV1CompletedEventHandler getCourierOrderAvailabilityV1Completed;

        /// <remarks/>
        public event generateProtocolV1CompletedEventHandler generateProtocolV1Completed;

        /// <remarks/>
        public event generateProtocolsWithDestinationsV1CompletedEventHandler generateProtocolsWithDestinationsV1Completed;

        /// <remarks/>
        public event importDeliveryBusinessEventV1CompletedEventHandler importDeliveryBusinessEventV1Completed;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public findPostalCodeResponseV1 findPostalCodeV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] postalCodeV1 postalCodeV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("findPostalCodeV1", new object[] {
                        postalCodeV1,
                        authDataV1});
            return ((findPostalCodeResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void findPostalCodeV1Async(postalCodeV1 postalCodeV1, authDataV1 authDataV1) {
            this.findPostalCodeV1Async(postalCodeV1, authDataV1, null);
        }
        
        /// <remarks/>
        public void findPostalCodeV1Async(postalCodeV1 postalCodeV1, authDataV1 authDataV1, object userState) {
            if ((this.findPostalCodeV1OperationCompleted == null)) {
                this.findPostalCodeV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindPostalCodeV1OperationCompleted);
            }
            this.InvokeAsync("findPostalCodeV1", new object[] {
                        postalCodeV1,
                        authDataV1}, this.findPostalCodeV1OperationCompleted, userState);
        }
        
        private void OnfindPostalCodeV1OperationCompleted(object arg) {
            if ((this.findPostalCodeV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findPostalCodeV1Completed(this, new findPostalCodeV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packagesGenerationResponseV1 generatePackagesNumbersV1([System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlArrayItemAttribute("packages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] packageOpenUMLFeV1[] openUMLV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool pkgNumsGenerationPolicyV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generatePackagesNumbersV1", new object[] {
                        openUMLV1,
                        pkgNumsGenerationPolicyV1,
                        pkgNumsGenerationPolicyV1Specified,
                        authDataV1});
            return ((packagesGenerationResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void generatePackagesNumbersV1Async(packageOpenUMLFeV1[] openUMLV1, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, bool pkgNumsGenerationPolicyV1Specified, authDataV1 authDataV1) {
            this.generatePackagesNumbersV1Async(openUMLV1, pkgNumsGenerationPolicyV1, pkgNumsGenerationPolicyV1Specified, authDataV1, null);
        }
        
        /// <remarks/>
        public void generatePackagesNumbersV1Async(packageOpenUMLFeV1[] openUMLV1, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, bool pkgNumsGenerationPolicyV1Specified, authDataV1 authDataV1, object userState) {
            if ((this.generatePackagesNumbersV1OperationCompleted == null)) {
                this.generatePackagesNumbersV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngeneratePackagesNumbersV1OperationCompleted);
            }
            this.InvokeAsync("generatePackagesNumbersV1", new object[] {
                        openUMLV1,
                        pkgNumsGenerationPolicyV1,
                        pkgNumsGenerationPolicyV1Specified,
                        authDataV1}, this.generatePackagesNumbersV1OperationCompleted, userState);
        }
        
        private void OngeneratePackagesNumbersV1OperationCompleted(object arg) {
            if ((this.generatePackagesNumbersV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generatePackagesNumbersV1Completed(this, new generatePackagesNumbersV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packagesGenerationResponseV2 generatePackagesNumbersV2([System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [XmlArrayItemAttribute("packages", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] packageOpenUMLFeV1[] openUMLV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool pkgNumsGenerationPolicyV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string langCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generatePackagesNumbersV2", new object[] {
                        openUMLV1,
                        pkgNumsGenerationPolicyV1,
                        pkgNumsGenerationPolicyV1Specified,
                        langCode,
                        authDataV1});
            return ((packagesGenerationResponseV2)(results[0]));
        }
        
        /// <remarks/>
        public void generatePackagesNumbersV2Async(packageOpenUMLFeV1[] openUMLV1, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, bool pkgNumsGenerationPolicyV1Specified, string langCode, authDataV1 authDataV1) {
            this.generatePackagesNumbersV2Async(openUMLV1, pkgNumsGenerationPolicyV1, pkgNumsGenerationPolicyV1Specified, langCode, authDataV1, null);
        }
        
        /// <remarks/>
        public void generatePackagesNumbersV2Async(packageOpenUMLFeV1[] openUMLV1, pkgNumsGenerationPolicyV1 pkgNumsGenerationPolicyV1, bool pkgNumsGenerationPolicyV1Specified, string langCode, authDataV1 authDataV1, object userState) {
            if ((this.generatePackagesNumbersV2OperationCompleted == null)) {
                this.generatePackagesNumbersV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngeneratePackagesNumbersV2OperationCompleted);
            }
            this.InvokeAsync("generatePackagesNumbersV2", new object[] {
                        openUMLV1,
                        pkgNumsGenerationPolicyV1,
                        pkgNumsGenerationPolicyV1Specified,
                        langCode,
                        authDataV1}, this.generatePackagesNumbersV2OperationCompleted, userState);
        }
        
        private void OngeneratePackagesNumbersV2OperationCompleted(object arg) {
            if ((this.generatePackagesNumbersV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generatePackagesNumbersV2Completed(this, new generatePackagesNumbersV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentGenerationResponseV1 generateSpedLabelsV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdServicesParamsV1 dpdServicesParamsV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocFormatDSPEnumV1 outputDocFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool outputDocFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool outputDocPageFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generateSpedLabelsV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1});
            return ((documentGenerationResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void generateSpedLabelsV1Async(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, bool outputDocPageFormatV1Specified, authDataV1 authDataV1) {
            this.generateSpedLabelsV1Async(dpdServicesParamsV1, outputDocFormatV1, outputDocFormatV1Specified, outputDocPageFormatV1, outputDocPageFormatV1Specified, authDataV1, null);
        }
        
        /// <remarks/>
        public void generateSpedLabelsV1Async(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, bool outputDocPageFormatV1Specified, authDataV1 authDataV1, object userState) {
            if ((this.generateSpedLabelsV1OperationCompleted == null)) {
                this.generateSpedLabelsV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngenerateSpedLabelsV1OperationCompleted);
            }
            this.InvokeAsync("generateSpedLabelsV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1}, this.generateSpedLabelsV1OperationCompleted, userState);
        }
        
        private void OngenerateSpedLabelsV1OperationCompleted(object arg) {
            if ((this.generateSpedLabelsV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateSpedLabelsV1Completed(this, new generateSpedLabelsV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentGenerationResponseV1 generateSpedLabelsV2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdServicesParamsV1 dpdServicesParamsV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocFormatDSPEnumV1 outputDocFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool outputDocFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool outputDocPageFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string outputLabelTypeV2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generateSpedLabelsV2", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        outputLabelTypeV2,
                        authDataV1});
            return ((documentGenerationResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void generateSpedLabelsV2Async(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, bool outputDocPageFormatV1Specified, string outputLabelTypeV2, authDataV1 authDataV1) {
            this.generateSpedLabelsV2Async(dpdServicesParamsV1, outputDocFormatV1, outputDocFormatV1Specified, outputDocPageFormatV1, outputDocPageFormatV1Specified, outputLabelTypeV2, authDataV1, null);
        }
        
        /// <remarks/>
        public void generateSpedLabelsV2Async(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, bool outputDocPageFormatV1Specified, string outputLabelTypeV2, authDataV1 authDataV1, object userState) {
            if ((this.generateSpedLabelsV2OperationCompleted == null)) {
                this.generateSpedLabelsV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngenerateSpedLabelsV2OperationCompleted);
            }
            this.InvokeAsync("generateSpedLabelsV2", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        outputLabelTypeV2,
                        authDataV1}, this.generateSpedLabelsV2OperationCompleted, userState);
        }
        
        private void OngenerateSpedLabelsV2OperationCompleted(object arg) {
            if ((this.generateSpedLabelsV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateSpedLabelsV2Completed(this, new generateSpedLabelsV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelsAppendResponseV1 appendParcelsToPackageV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcelsAppendV1 parcelsAppend, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("appendParcelsToPackageV1", new object[] {
                        parcelsAppend,
                        authDataV1});
            return ((parcelsAppendResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void appendParcelsToPackageV1Async(parcelsAppendV1 parcelsAppend, authDataV1 authDataV1) {
            this.appendParcelsToPackageV1Async(parcelsAppend, authDataV1, null);
        }
        
        /// <remarks/>
        public void appendParcelsToPackageV1Async(parcelsAppendV1 parcelsAppend, authDataV1 authDataV1, object userState) {
            if ((this.appendParcelsToPackageV1OperationCompleted == null)) {
                this.appendParcelsToPackageV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnappendParcelsToPackageV1OperationCompleted);
            }
            this.InvokeAsync("appendParcelsToPackageV1", new object[] {
                        parcelsAppend,
                        authDataV1}, this.appendParcelsToPackageV1OperationCompleted, userState);
        }
        
        private void OnappendParcelsToPackageV1OperationCompleted(object arg) {
            if ((this.appendParcelsToPackageV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.appendParcelsToPackageV1Completed(this, new appendParcelsToPackageV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packagesPickupCallResponseV1 packagesPickupCallV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdPickupCallParamsV1 dpdPickupParamsV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("packagesPickupCallV1", new object[] {
                        dpdPickupParamsV1,
                        authDataV1});
            return ((packagesPickupCallResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void packagesPickupCallV1Async(dpdPickupCallParamsV1 dpdPickupParamsV1, authDataV1 authDataV1) {
            this.packagesPickupCallV1Async(dpdPickupParamsV1, authDataV1, null);
        }
        
        /// <remarks/>
        public void packagesPickupCallV1Async(dpdPickupCallParamsV1 dpdPickupParamsV1, authDataV1 authDataV1, object userState) {
            if ((this.packagesPickupCallV1OperationCompleted == null)) {
                this.packagesPickupCallV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnpackagesPickupCallV1OperationCompleted);
            }
            this.InvokeAsync("packagesPickupCallV1", new object[] {
                        dpdPickupParamsV1,
                        authDataV1}, this.packagesPickupCallV1OperationCompleted, userState);
        }
        
        private void OnpackagesPickupCallV1OperationCompleted(object arg) {
            if ((this.packagesPickupCallV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.packagesPickupCallV1Completed(this, new packagesPickupCallV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packagesPickupCallResponseV2 packagesPickupCallV2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdPickupCallParamsV2 dpdPickupParamsV2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("packagesPickupCallV2", new object[] {
                        dpdPickupParamsV2,
                        authDataV1});
            return ((packagesPickupCallResponseV2)(results[0]));
        }
        
        /// <remarks/>
        public void packagesPickupCallV2Async(dpdPickupCallParamsV2 dpdPickupParamsV2, authDataV1 authDataV1) {
            this.packagesPickupCallV2Async(dpdPickupParamsV2, authDataV1, null);
        }
        
        /// <remarks/>
        public void packagesPickupCallV2Async(dpdPickupCallParamsV2 dpdPickupParamsV2, authDataV1 authDataV1, object userState) {
            if ((this.packagesPickupCallV2OperationCompleted == null)) {
                this.packagesPickupCallV2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnpackagesPickupCallV2OperationCompleted);
            }
            this.InvokeAsync("packagesPickupCallV2", new object[] {
                        dpdPickupParamsV2,
                        authDataV1}, this.packagesPickupCallV2OperationCompleted, userState);
        }
        
        private void OnpackagesPickupCallV2OperationCompleted(object arg) {
            if ((this.packagesPickupCallV2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.packagesPickupCallV2Completed(this, new packagesPickupCallV2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packagesPickupCallResponseV3 packagesPickupCallV3([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdPickupCallParamsV3 dpdPickupParamsV3, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("packagesPickupCallV3", new object[] {
                        dpdPickupParamsV3,
                        authDataV1});
            return ((packagesPickupCallResponseV3)(results[0]));
        }
        
        /// <remarks/>
        public void packagesPickupCallV3Async(dpdPickupCallParamsV3 dpdPickupParamsV3, authDataV1 authDataV1) {
            this.packagesPickupCallV3Async(dpdPickupParamsV3, authDataV1, null);
        }
        
        /// <remarks/>
        public void packagesPickupCallV3Async(dpdPickupCallParamsV3 dpdPickupParamsV3, authDataV1 authDataV1, object userState) {
            if ((this.packagesPickupCallV3OperationCompleted == null)) {
                this.packagesPickupCallV3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnpackagesPickupCallV3OperationCompleted);
            }
            this.InvokeAsync("packagesPickupCallV3", new object[] {
                        dpdPickupParamsV3,
                        authDataV1}, this.packagesPickupCallV3OperationCompleted, userState);
        }
        
        private void OnpackagesPickupCallV3OperationCompleted(object arg) {
            if ((this.packagesPickupCallV3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.packagesPickupCallV3Completed(this, new packagesPickupCallV3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public getCourierOrderAvailabilityResponseV1 getCourierOrderAvailabilityV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] senderPlaceV1 senderPlaceV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("getCourierOrderAvailabilityV1", new object[] {
                        senderPlaceV1,
                        authDataV1});
            return ((getCourierOrderAvailabilityResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void getCourierOrderAvailabilityV1Async(senderPlaceV1 senderPlaceV1, authDataV1 authDataV1) {
            this.getCourierOrderAvailabilityV1Async(senderPlaceV1, authDataV1, null);
        }
        
        /// <remarks/>
        public void getCourierOrderAvailabilityV1Async(senderPlaceV1 senderPlaceV1, authDataV1 authDataV1, object userState) {
            if ((this.getCourierOrderAvailabilityV1OperationCompleted == null)) {
                this.getCourierOrderAvailabilityV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCourierOrderAvailabilityV1OperationCompleted);
            }
            this.InvokeAsync("getCourierOrderAvailabilityV1", new object[] {
                        senderPlaceV1,
                        authDataV1}, this.getCourierOrderAvailabilityV1OperationCompleted, userState);
        }
        
        private void OngetCourierOrderAvailabilityV1OperationCompleted(object arg) {
            if ((this.getCourierOrderAvailabilityV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCourierOrderAvailabilityV1Completed(this, new getCourierOrderAvailabilityV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentGenerationResponseV1 generateProtocolV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdServicesParamsV1 dpdServicesParamsV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocFormatDSPEnumV1 outputDocFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool outputDocFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool outputDocPageFormatV1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generateProtocolV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1});
            return ((documentGenerationResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void generateProtocolV1Async(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, bool outputDocPageFormatV1Specified, authDataV1 authDataV1) {
            this.generateProtocolV1Async(dpdServicesParamsV1, outputDocFormatV1, outputDocFormatV1Specified, outputDocPageFormatV1, outputDocPageFormatV1Specified, authDataV1, null);
        }
        
        /// <remarks/>
        public void generateProtocolV1Async(dpdServicesParamsV1 dpdServicesParamsV1, outputDocFormatDSPEnumV1 outputDocFormatV1, bool outputDocFormatV1Specified, outputDocPageFormatDSPEnumV1 outputDocPageFormatV1, bool outputDocPageFormatV1Specified, authDataV1 authDataV1, object userState) {
            if ((this.generateProtocolV1OperationCompleted == null)) {
                this.generateProtocolV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngenerateProtocolV1OperationCompleted);
            }
            this.InvokeAsync("generateProtocolV1", new object[] {
                        dpdServicesParamsV1,
                        outputDocFormatV1,
                        outputDocFormatV1Specified,
                        outputDocPageFormatV1,
                        outputDocPageFormatV1Specified,
                        authDataV1}, this.generateProtocolV1OperationCompleted, userState);
        }
        
        private void OngenerateProtocolV1OperationCompleted(object arg) {
            if ((this.generateProtocolV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateProtocolV1Completed(this, new generateProtocolV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public documentGenerationResponseV2 generateProtocolsWithDestinationsV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdServicesParamsV2 dpdServicesParamsV2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("generateProtocolsWithDestinationsV1", new object[] {
                        dpdServicesParamsV2,
                        authDataV1});
            return ((documentGenerationResponseV2)(results[0]));
        }
        
        /// <remarks/>
        public void generateProtocolsWithDestinationsV1Async(dpdServicesParamsV2 dpdServicesParamsV2, authDataV1 authDataV1) {
            this.generateProtocolsWithDestinationsV1Async(dpdServicesParamsV2, authDataV1, null);
        }
        
        /// <remarks/>
        public void generateProtocolsWithDestinationsV1Async(dpdServicesParamsV2 dpdServicesParamsV2, authDataV1 authDataV1, object userState) {
            if ((this.generateProtocolsWithDestinationsV1OperationCompleted == null)) {
                this.generateProtocolsWithDestinationsV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngenerateProtocolsWithDestinationsV1OperationCompleted);
            }
            this.InvokeAsync("generateProtocolsWithDestinationsV1", new object[] {
                        dpdServicesParamsV2,
                        authDataV1}, this.generateProtocolsWithDestinationsV1OperationCompleted, userState);
        }
        
        private void OngenerateProtocolsWithDestinationsV1OperationCompleted(object arg) {
            if ((this.generateProtocolsWithDestinationsV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.generateProtocolsWithDestinationsV1Completed(this, new generateProtocolsWithDestinationsV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://dpdservices.dpd.com.pl/", ResponseNamespace="http://dpdservices.dpd.com.pl/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public importDeliveryBusinessEventResponseV1 importDeliveryBusinessEventV1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dpdParcelBusinessEventV1 dpdParcelBusinessEventV1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] authDataV1 authDataV1) {
            object[] results = this.Invoke("importDeliveryBusinessEventV1", new object[] {
                        dpdParcelBusinessEventV1,
                        authDataV1});
            return ((importDeliveryBusinessEventResponseV1)(results[0]));
        }
        
        /// <remarks/>
        public void importDeliveryBusinessEventV1Async(dpdParcelBusinessEventV1 dpdParcelBusinessEventV1, authDataV1 authDataV1) {
            this.importDeliveryBusinessEventV1Async(dpdParcelBusinessEventV1, authDataV1, null);
        }
        
        /// <remarks/>
        public void importDeliveryBusinessEventV1Async(dpdParcelBusinessEventV1 dpdParcelBusinessEventV1, authDataV1 authDataV1, object userState) {
            if ((this.importDeliveryBusinessEventV1OperationCompleted == null)) {
                this.importDeliveryBusinessEventV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportDeliveryBusinessEventV1OperationCompleted);
            }
            this.InvokeAsync("importDeliveryBusinessEventV1", new object[] {
                        dpdParcelBusinessEventV1,
                        authDataV1}, this.importDeliveryBusinessEventV1OperationCompleted, userState);
        }
        
        private void OnimportDeliveryBusinessEventV1OperationCompleted(object arg) {
            if ((this.importDeliveryBusinessEventV1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importDeliveryBusinessEventV1Completed(this, new importDeliveryBusinessEventV1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
