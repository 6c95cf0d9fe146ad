/// <summary>
/// Carries a response flag, a description and a data payload as strings. Each starts empty and
/// passes through its property unchanged.
/// </summary>
public class ResponsePkt1
{
    private string _respflag = "";
    private string _respdesc = "";
    private string _respdata = "";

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

    public string respdata
    {
        get { return _respdata; }
        set { _respdata = value; }
    }
}
