/*
 * Holds a QSEP area and model as two plain properties, each backed by a private field and set
 * without checks.
 */
using System.Data.OleDb;
using PROPIPE_STDLINKCODE;




namespace ProHE
{
    class QSEP
    {
        int intArea;
        public int area
        {
            get { return intArea; }
            set { intArea = value; }
        }
        string strQModel;
        public string QModel
        {
            get { return strQModel; }
            set { strQModel =value; }


        }
    }
}
