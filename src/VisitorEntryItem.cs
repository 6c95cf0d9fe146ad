/// <summary>
/// Holds one visitor pass request as strings: location, unit, visitor identity, purpose, date and
/// time window, permissions for phones, laptops, cameras, vehicles and lunch, foreigner documents,
/// allowed area and approver. It also holds the log id, request number and data flag and
/// description grouped under the response section. Every field starts as an empty string. The
/// properties whose names end in _YN replace a null or empty assignment with "N", so after any
/// assignment they are never empty, though before one they return the empty initial value. All
/// other properties store exactly what is assigned.
/// </summary>
public class VisitorEntryItem
{
    /// <summary>
    /// These four backing fields belong to the properties in the response section at the end of the
    /// class.
    /// </summary>
    private string _loguid = "";
    private string _dataflag = "";
    private string _datadesc = "";
    private string _reqno = "";
    private string _loccode = "";
    private string _locname = "";
    private string _unitcode = "";
    private string _unitname = "";
    /// <summary>
    /// This field is read and written through requestForVCE, not through a property with its own
    /// name.
    /// </summary>
    private string _appointrequestfor = "";
    private string _mobileno = "";
    private string _visitorname = "";
    private string _visitorage = "";
    private string _visfathername = "";
    private string _visdesignation = "";
    private string _visorganisation = "";
    /// <summary>
    /// _vispurpose is exposed as visPurposeFPO, and _vispurposOther as vispurposOtherDes.
    /// </summary>
    private string _vispurpose = "";
    private string _vispurposOther = "";
    private string _eng_SalBelow21k = "";
    private string _eng_EsicNo = "";
    private string _whomToMeet = "";
    private string _fromDate = "";
    private string _vis_fromtime = "";
    private string _vis_totime = "";
    private string _conEng_ValidForDaysMax3 = "";
    private string _per_Mobile_YN = "";
    private string _per_Mobile_QtyMax3 = "";
    private string _per_Laptop_YN = "";
    private string _per_Laptop_SlNo = "";
    private string _per_Camera_YN = "";
    private string _per_HandyCam_YN = "";
    private string _per_OtherAccesory_YN = "";
    private string _per_OtherAccesory_Desc = "";   
    private string _per_Lunch_YN = "";
    private string _per_ConEng_NightStay_YN = "";
    private string _per_Vehicle_YN = "";
    private string _per_Vehicle_No = "";
    private string _per_Vehicle_Driver_Name = "";
    private string _per_Vehicle_Driver_DlNo = "";
    private string _per_Foreigner_YN = "";
    private string _per_Foreigner_PassportNo = "";
    private string _per_Foreigner_VisaNo = "";
    private string _per_Foreigner_VisaValidityDate = "";
    private string _per_Foreigner_DocsToHR_YN = "";
    private string _allowArea_Plant_YN = "";
    /// <summary>
    /// This field is exposed as allowArea_AreaCode.
    /// </summary>
    private string _areacode = "";
    private string _approvalAuth_Code = "";
    private string _reqentrybycode = "";

    // AppPasses
    public string locCode
    {
        get { return _loccode; }
        set { _loccode = value; }
    }

    public string unitCode
    {
        get { return _unitcode; }
        set { _unitcode = value; }
    }

    public string requestForVCE
    {
        get { return _appointrequestfor; }
        set { _appointrequestfor = value; }
    }

    public string mobileNo
    {
        get { return _mobileno; }
        set { _mobileno = value; }
    }

    /// <summary>
    /// No trimming or length check is done here or in any other text property, so whitespace and
    /// null are stored as given.
    /// </summary>
    public string visitorName
    {
        get { return _visitorname; }
        set { _visitorname = value; }
    }

    public string visitorAge
    {
        get { return _visitorage; }
        set { _visitorage = value; }
    }

    public string visFatherName
    {
        get { return _visfathername; }
        set { _visfathername = value; }
    }

    public string visDesignation
    {
        get { return _visdesignation; }
        set { _visdesignation = value; }
    }


    public string visOrganisation
    {
        get { return _visorganisation; }
        set { _visorganisation = value; }
    }


    public string visPurposeFPO
    {
        get { return _vispurpose; }
        set { _vispurpose = value; }
    }

    public string vispurposOtherDes
    {
        get { return _vispurposOther; }
        set { _vispurposOther = value; }
    }


    public string eng_SalBelow21k
    {
        get { return _eng_SalBelow21k; }
        set { _eng_SalBelow21k = value; }
    }


    public string eng_EsicNo
    {
        get { return _eng_EsicNo; }
        set { _eng_EsicNo = value; }
    }


    /// <summary>
    /// Stored independently of every other field; the class keeps no relation between fields.
    /// </summary>
    public string whomToMeet
    {
        get { return _whomToMeet; }
        set { _whomToMeet = value; }
    }

    /// <summary>
    /// The date is kept as a plain string and no format is parsed or checked, so any conversion
    /// happens wherever the value is consumed.
    /// </summary>
    public string fromDate
    {
        get { return _fromDate; }
        set { _fromDate = value; }
    }

    /// <summary>
    /// Start and end times are separate strings, and nothing checks that vis_toTime comes after
    /// vis_fromTime.
    /// </summary>
    public string vis_fromTime
    {
        get { return _vis_fromtime; }
        set { _vis_fromtime = value; }
    }

    public string vis_toTime
    {
        get { return _vis_totime; }
        set { _vis_totime = value; }
    }

    /// <summary>
    /// Stored as text with no numeric or range check, despite the limit in its name.
    /// </summary>
    public string conEng_ValidForDaysMax3
    {
        get { return _conEng_ValidForDaysMax3; }
        set { _conEng_ValidForDaysMax3 = value; }
    }

    public string per_Mobile_YN
    {
        get { return _per_Mobile_YN; }
        // A null or empty value is stored as "N". Any other text, including lowercase, whitespace
        // or values other than Y, is kept unchanged, so readers must not assume only "Y" or "N".
        set { _per_Mobile_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_Mobile_QtyMax3
    {
        get { return _per_Mobile_QtyMax3; }
        // The quantity is free text and nothing limits it to three or ties it to per_Mobile_YN.
        set { _per_Mobile_QtyMax3 = value; }
    }

    public string per_Laptop_YN
    {
        get { return _per_Laptop_YN; }
        // Follows the same null-or-empty to "N" rule as per_Mobile_YN, as does every other
        // property ending in _YN.
        set { _per_Laptop_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_Laptop_SlNo
    {
        get { return _per_Laptop_SlNo; }
        // The serial number is stored even when per_Laptop_YN is "N"; detail fields are never
        // cleared when their flag is off.
        set { _per_Laptop_SlNo = value; }
    }

    public string per_Camera_YN
    {
        get { return _per_Camera_YN; }
        set { _per_Camera_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_HandyCam_YN
    {
        get { return _per_HandyCam_YN; }
        set { _per_HandyCam_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_OtherAccesory_YN
    {
        get { return _per_OtherAccesory_YN; }
        set { _per_OtherAccesory_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_OtherAccesory_Desc
    {
        get { return _per_OtherAccesory_Desc; }
        set { _per_OtherAccesory_Desc = value; }
    }

    public string per_Lunch_YN
    {
        get { return _per_Lunch_YN; }
        set { _per_Lunch_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_ConEng_NightStay_YN
    {
        get { return _per_ConEng_NightStay_YN; }
        set { _per_ConEng_NightStay_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_Vehicle_YN
    {
        get { return _per_Vehicle_YN; }
        set { _per_Vehicle_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_Vehicle_No
    {
        get { return _per_Vehicle_No; }
        // Vehicle number, driver name and licence number are kept whatever per_Vehicle_YN holds.
        set { _per_Vehicle_No = value; }
    }

    public string per_Vehicle_Driver_Name
    {
        get { return _per_Vehicle_Driver_Name; }
        set { _per_Vehicle_Driver_Name = value; }
    }

    public string per_Vehicle_Driver_DlNo
    {
        get { return _per_Vehicle_Driver_DlNo; }
        set { _per_Vehicle_Driver_DlNo = value; }
    }

    public string per_Foreigner_YN
    {
        get { return _per_Foreigner_YN; }
        set { _per_Foreigner_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string per_Foreigner_PassportNo
    {
        get { return _per_Foreigner_PassportNo; }
        // Passport, visa number and visa validity are stored without checks and independently of
        // per_Foreigner_YN.
        set { _per_Foreigner_PassportNo = value; }
    }

    public string per_Foreigner_VisaNo
    {
        get { return _per_Foreigner_VisaNo; }
        set { _per_Foreigner_VisaNo = value; }
    }

    public string per_Foreigner_VisaValidityDate
    {
        get { return _per_Foreigner_VisaValidityDate; }
        // The validity date is plain text like fromDate, and no date parsing happens in this
        // class.
        set { _per_Foreigner_VisaValidityDate = value; }
    }

    public string per_Foreigner_DocsToHR_YN
    {
        get { return _per_Foreigner_DocsToHR_YN; }
        set { _per_Foreigner_DocsToHR_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string allowArea_Plant_YN
    {
        get { return _allowArea_Plant_YN; }
        set { _allowArea_Plant_YN = (string.IsNullOrEmpty(value) ? "N" : value); }
    }

    public string allowArea_AreaCode
    {
        get { return _areacode; }
        set { _areacode = value; }
    }

    public string approvalAuth_Code
    {
        get { return _approvalAuth_Code; }
        // The approver code and reqEntryByCode are stored as given, with no lookup or validation.
        set { _approvalAuth_Code = value; }
    }

    public string reqEntryByCode
    {
        get { return _reqentrybycode; }
        set { _reqentrybycode = value; }
    }


    // RspPackets
    public string data_Flag
    {
        // The response-section values pass through unchanged, with no default applied, unlike the
        // _YN flags.
        get { return _dataflag; }
        set { _dataflag = value; }
    }

    public string data_Desc
    {
        get { return _datadesc; }
        set { _datadesc = value; }
    }

    public string logUid
    {
        get { return _loguid; }
        set { _loguid = value; }
    }

    public string reqNo
    {
        // The request number is a string, so leading zeros or non-numeric characters survive.
        get { return _reqno; }
        set { _reqno = value; }
    }
}
