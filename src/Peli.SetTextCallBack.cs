using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Yleisfunktiot;
namespace Peli
{
    /// <summary>
    /// Holds only a parameterless delegate type, used to run UI updates on the form's own thread.
    /// </summary>
    public partial class Peli : System.Windows.Forms.Form
    {

        //Jotta käyttöliittymän päivitys olisi turvallista


        private delegate void SetTextCallBack();
        #region Aliohjelmia
        #endregion
    }
}
