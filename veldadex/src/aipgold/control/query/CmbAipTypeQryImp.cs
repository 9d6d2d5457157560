/*
 * A combo box query control that fills itself from AipDBCache with transaction types when built
 * and exposes the selected item's value as its IQueryControl value, so frmReportQuery can set and
 * read it.
 */
using veldadex.control.query;
using veldadex.control;
using veldadex.trans.form;
using System.Windows.Forms;
using veldadex.trans.msg.req;
using veldadex.comm;
using veldadex.trans.msg.rsp;
using veldadex.aipgold.msg;
using veldadex.aipgold.dbcache ;


namespace veldadex.aipgold.control.query
{
  public  class CmbAipTypeQryImp : ComboBoxChar, IQueryControl
    {
      public CmbAipTypeQryImp()
      {
          //获得自己的事务种类列表放到自己的当前窗体里面( false第一个不放全部 true第一个放全部)
          AipDBCache.GetAipType(this,false,true);
      
      }
      #region IQueryControl 成员

      public string ControlValue
      {
          get
          {
          return this.SelectedItemValue;
          }
          set
          {
              this.SelectedItemValue = value;
          }
      }

      #endregion
  }
}
