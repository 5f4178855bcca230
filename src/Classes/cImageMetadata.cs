/*
 * Parses comma-separated metadata strings into named product fields plus leftover entries, and
 * formats a short summary. setdata reads each comma piece; a piece holding both angle brackets and
 * a name=value pair fills Name, Url, Description, ID or Vendor when its name matches, and every
 * other piece is appended to OtherData. ToString then reports only the name, url and vendor.
 */
using System;
using System.Collections;
using System.Text;

namespace BraleVio.Classes
{
  public class cImageMetadata
  {

    private string _Name;

    private string _Description;

    private string _ID;

    private string _url;

    private string _Vendor;

    private ArrayList _OtherData = new ArrayList();

    public string Name
    {
      get { return _Name; }
      set { _Name = value; }
    }

    public string Description
    {
      get { return _Description; }
      set { _Description = value; }
    }

    public string ID
    {
      get { return _ID; }
      set { _ID = value; }
    }

    public string Url
    {
      get { return _url; }
      set { _url = value; }
    }

    public string Vendor
    {
      get { return _Vendor; }
      set { _Vendor = value; }
    }

    /// <summary>
    /// Additional data
    /// </summary>
    public ArrayList OtherData
    {
      get
      {
        if (_OtherData == null)
        {
          _OtherData = new ArrayList();
        }
        return _OtherData;
      }
      set
      {
        _OtherData = value;
      }
    }


    /// <summary>
    /// Fields are filled in input order, so a repeated tag keeps its last value; any exception ends
    /// parsing silently, keeping whatever was already set.
    /// </summary>
    public void setdata(ArrayList metadata)
    {
      try
      {
        string[] sAttributes;
        string s;
        string tagbegin = "<";
        string tagend = ">";
        string tag;
        int indx;
        int indx1;

        int indx0;
        string tagname1;
        string tagvalue1;
        foreach (string cElement in metadata)
        {
          // A value containing a comma is split into separate pieces, e.g.
          // "<lvname=Rose>,<lvurl=x>" yields two pieces.
          sAttributes = cElement.Split(',');

          foreach (string cAttribute in sAttributes)
          {
            s = "";
            tag = "=";
            tagbegin = "<";
            tagend = ">";
            indx0 = 0;
            indx1 = -1;
            indx = -1;
            s = cAttribute;
            indx1 = s.IndexOf(tagbegin);
            indx = s.IndexOf(tagend);
            // Both brackets must be present anywhere in the piece; their order is not checked.
            if (indx1 >= 0 && indx >= 0)
            {
              // Brackets become spaces and are trimmed away, so "<lvname = Rose>" becomes "lvname
              // = Rose".
              s = s.Replace('<', ' ').Replace('>', ' ').Trim();

              // Without '=' this is -1: the piece goes to OtherData like any other piece, and the
              // pieces after it are still read.
              indx0 = s.IndexOf(tag);
              if (indx0 < 0)
              {
                _OtherData.Add(cAttribute);
                continue;
              }
              // The split is at the first '=', so "lvurl=a=b" gives name "lvurl" and value "a=b".
              tagname1 = s.Substring(0, indx0).Trim();
              tagvalue1 = s.Substring(indx0 + 1).Trim();

              // Matching is exact and case-sensitive, so "LVNAME" falls through to OtherData.
              switch (tagname1)
              {
                case "lvname":
                  _Name = tagvalue1; continue;
                case "lvurl":
                  _url = tagvalue1; continue;
                case "lvdescription":
                  _Description = tagvalue1; continue;
                case "lvid":
                  _ID = tagvalue1; continue;
                case "lvvendor":
                  _Vendor = tagvalue1; continue;
              }

              // Unknown tags are stored in the normalized form "name = value", without brackets.
              _OtherData.Add(tagname1 + " = " + tagvalue1);

            }
            else
            {
              // Pieces lacking a bracket are stored unchanged.
              _OtherData.Add(s);
            }

          }
        }

      }
      catch (Exception)
      {
      }

    }

    /// <summary>
    /// Description, ID and OtherData are left out; a null field prints as nothing after its label.
    /// </summary>
    public override string ToString()
    {
      StringBuilder cSB = new StringBuilder();

      try
      {
        cSB.AppendLine("Product Name: " + this._Name);
        cSB.AppendLine("Url: " + this._url);
        cSB.AppendLine("Vendor: " + this._Vendor);

        return cSB.ToString();
      }
      catch (Exception)
      {
        throw;
      }

    }

  }
}
