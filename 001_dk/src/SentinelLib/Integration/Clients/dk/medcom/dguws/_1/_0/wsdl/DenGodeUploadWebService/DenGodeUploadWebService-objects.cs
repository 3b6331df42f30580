namespace SentinelLib.Integration.Clients.dk.medcom.dguws._1._0.wsdl.DenGodeUploadWebService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum ObjectExtensionCodeType {
        pcx,
        tiff,
        jpeg,
        gif,
        bmp,
        png,
        mpg,
        dcm,
        scp,
        txt,
        rtf,
        doc,
        xls,
        wpd,
        exe,
        pdf,
        wav,
        avi,
        mid,
        rmi,
        com,
        zip,
        bin,
        inh,
        plo,
        fnx,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum MedicalSpecialityCodeType {
        ikkeklassificeret,
        intern_medicin_sygehus,
        geriatri,
        hepatologi,
        haematologi,
        infektionsmedicin,
        kardiologi,
        med_allergologi,
        med_endokrinologi,
        med_gastroenterologi,
        med_lungesygdomme,
        nefrologi,
        reumatologi,
        dermato_venerologi_sygehus,
        neurologi,
        onkologi,
        kirurgi_sygehus,
        karkirurgi,
        kir_gastroenterologi,
        plastikkirurgi,
        thoraxkirurgi,
        urologi,
        gynaekologi_obstetrik_sygehus,
        neurokirurgi,
        ortopaedisk_kirurgi_sygehus,
        oftalmologi,
        oto_rhino_laryngologi,
        hospitalsodontologi,
        psykiatri_sygehus,
        boerne_ungdomspsykiatri,
        klin_biokemi,
        klin_fys_nuklearmedicin,
        klin_immunologi,
        klin_mikrobiologi,
        klin_neurofysiologi,
        patologisk_anatomi,
        diagnostisk_radiologi,
        klin_farmakologi,
        klin_genetik,
        anaestesiologi_sygehus,
        arbejdsmedicin,
        almen_medicin,
        samfundsmedicin,
        almenlaege_laegevagt,
        oejenlaege,
        oere_naese_halslaege,
        anaestesiologi_praksis,
        roentgen_kbh,
        dermato_venerologi_praksis,
        roentgen,
        reumatologi_fysiurgi,
        gynaekologi_obstetrik_praksis,
        intern_medicin_praksis,
        kirurgi_praksis,
        klinisk_kemi,
        neuromedicin,
        ortopaedisk_kirurgi_praksis,
        [System.Xml.Serialization.XmlEnumAttribute("patologi ")]
        patologi,
        plastkirurgi,
        psykiatri_praksis,
        paediatri,
        boernepsykiatri,
        tropemedicin,
        tandlaege,
        fysioterapi,
        kiropraktor,
        briller,
        fodterapi,
        fodbehandlking,
        med_laboratorier,
        omegnslaboratorier,
        psykolog,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum ObjectCodeType {
        tekstfil,
        billede,
        program,
        vektor_grafik,
        biosignaler,
        multimedie,
        proprietaert_indhold,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum RelationCodeType {
        uspec_paaroerende,
        mor,
        far,
        barn,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum HistopathologyReportLetterTypeTypeCode {
        XRPT04,
        XBIN01,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum HistopathologyReportLetterTypeVersionCode {
        XR0431P,
        XB0131X,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum HistopathologyReportTypeLaboratoryResultsGeneralResultInformationResultStatusCode {
        proeve_modtaget,
        svar_midlertidigt,
        svar_endeligt,
        svar_rettet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum BinaryLetterLetterTypeStatusCode {
        nytbrev,
        rettetbrev,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum AcknowledgementCodeType {
        minuspositivkvitt,
        pluspositivkvitt,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/")]
    public enum IdentifierCodeType {
        sygehusafdelingsnummer,
        ydernummer,
        lokationsnummer,
        kommunenummer,
        sorkode,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        Bold,
        Break,
        Center,
        Italic,
        Right,
        Space,
        Underline,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {
        Bold,
        Break,
        Center,
        FixedFont,
        Italic,
        Right,
        Space,
        Underline,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/", IncludeInSchema=false)]
    public enum ItemChoiceType {
        AlternativeIdentifier,
        CivilRegistrationNumber,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rep.oio.dk/medcom.dk/xml/schemas/2012/03/28/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        AlternativeIdentifier,
        CivilRegistrationNumber,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.medcom.dk/dgws/2006/04/dgws-1.0.xsd")]
    public enum HeaderFlowStatus {
        flow_running,
        flow_finalized_succesfully,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.medcom.dk/dgws/2006/04/dgws-1.0.xsd")]
    public enum HeaderPriority {
        AKUT,
        HASTER,
        RUTINE,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.medcom.dk/dgws/2006/04/dgws-1.0.xsd")]
    public enum HeaderTimeOut {
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        [System.Xml.Serialization.XmlEnumAttribute("30")]
        Item30,
        [System.Xml.Serialization.XmlEnumAttribute("480")]
        Item480,
        [System.Xml.Serialization.XmlEnumAttribute("1440")]
        Item1440,
        unbound,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.medcom.dk/dgws/2006/04/dgws-1.0.xsd")]
    public enum HeaderRequireNonRepudiationReceipt {
        yes,
        no,
    }
}
