/// <summary>
/// Holds an employee profile, name, company, department and designation, along with a response flag
/// and description. Every field starts as an empty string, and each property reads or writes its
/// backing field directly with no checks, so a caller can store null.
/// </summary>
public class EmpProfItem
{
    private string _respflag = "";
    private string _respdesc = "";

    private string _empname = "";
    private string _companyname = "";
    private string _departmentname = "";
    private string _designation = "";

    public string respflag
    {
        get { return _respflag; }
        set { _respflag = value; }
    }

    public string respdesc
    {
        get { return _respdesc; }
        set { _respdesc = value; }
    }

    public string empname
    {
        get { return _empname; }
        set { _empname = value; }
    }

    public string companyname
    {
        get { return _companyname; }
        set { _companyname = value; }
    }

    public string departmentname
    {
        get { return _departmentname; }
        set { _departmentname = value; }
    }

    public string designation
    {
        get { return _designation; }
        set { _designation = value; }
    }
}
