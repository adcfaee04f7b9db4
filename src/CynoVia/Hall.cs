/*
 * Holds one hall's record data (identifiers, file name, state, remark, user, last-modified time,
 * plan reference point and angle) in internal fields that other classes in the assembly read and
 * write directly. The constructor sets every string to empty, every number to zero and the flag to
 * false.
 */
using System;
using Microsoft.Win32;

namespace CynoVia
{
    class Hall
    {
        #region private Member
        internal long _lIDNr;
        internal string _strNumber;
        internal string _strName;
        internal string _strFileName;
        internal bool _bWithPrevious;      //seit letztem osf-Aufruf?
        internal string _strState;     //JCAD, JAR, MOD, DEL, NEW
        internal string _strRemark;      //Kommentar
        internal string _strUser;
        internal DateTime _dateLastModified;
        internal double _dRefX;
        internal double _dRefY;
        internal double _dAngle;      //Drehwinkel des Plans
        #endregion
        internal Hall()
        {
            _lIDNr = 0;
            _strNumber = "";
            _strName = "";
            _strFileName="";
            _bWithPrevious=false;
            _strState="";
            _strRemark="";
            _strUser = "";
            // A parameterless DateTime equals DateTime.MinValue, which marks "not yet modified".
            _dateLastModified = new DateTime();
            _dRefX =0.0;
            _dRefY = 0.0;
            _dAngle = 0.0;
        }
    }
   
}
