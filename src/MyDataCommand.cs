/*
 * Keeps an observable list of CheckItem records in step with the local LINQ to SQL database behind
 * a MyDataContext. Only LoadCollectionsFromDatabase sets AllCheckItems, so it must run before
 * UpdateCheckItem, which appends to that list when an item is new. UpdateCheckItem matches records
 * by itemName: an unmatched name is inserted and added to the list, and a matched one has its
 * IsWarn and isShowed copied over. Setting AllCheckItems raises PropertyChanged so bound views
 * pick up the new list.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace i68
{
  /// <summary>
  /// 處理本機資料表的邏輯
  /// </summary>
  public class MyDataCommand : INotifyPropertyChanged
  {
    /// <summary>
    /// This one context is shared by every method, and entities read through it stay tracked, so
    /// later SubmitChanges calls write back any edits made to them.
    /// </summary>
    private MyDataContext checkItemDB;

    private ObservableCollection<CheckItem> _allCheckItems;
    
    public MyDataCommand(string checkItemDBConnectionString)
    {
      checkItemDB = new MyDataContext(checkItemDBConnectionString);
    }

    public ObservableCollection<CheckItem> AllCheckItems
    {
      get
      {
        return _allCheckItems;
      }
      set
      {
        _allCheckItems = value;
        NotifyPropertyChanged("AllCheckItems");
      }
    }

    ///<summary>
    ///將記錄寫入本機資料庫
    ///</summary>
    public void SaveChangesToDB()
    {
      // Save changes to the database.
      checkItemDB.SubmitChanges();
    }

    ///<summary>
    ///自本機資料庫讀取記錄至集合物件
    ///</summary>
    public void LoadCollectionsFromDatabase()
    {
      // Specify the query for all items in the database.
      var checkItemsInDB = from CheckItem checkItem in checkItemDB.CheckItems
                           select checkItem;

      // Query the database and load all items.
      AllCheckItems = new ObservableCollection<CheckItem>(checkItemsInDB);
    }


    ///<summary>
    ///自集合更新記錄至本機資料庫
    ///</summary>
    public void UpdateCheckItem(CheckItem item)
    {
      CheckItem tmpitem = null;
      var checkItemsInDB = from CheckItem checkItem in checkItemDB.CheckItems
                           where checkItem.itemName == item.itemName
                           select checkItem;
      // Zero matching rows selects the insert path. If several rows share the name, only the first
      // one returned by First below is updated.
      ObservableCollection<CheckItem> itemlist = new ObservableCollection<CheckItem>(checkItemsInDB);
      if (itemlist.Count == 0)
      {
        //新路段
        checkItemDB.CheckItems.InsertOnSubmit(item);
        checkItemDB.SubmitChanges();
        AllCheckItems.Add(item);
      }
      else
      {
        // The existing row is fetched again and changed in place. The context tracks it, so the
        // SubmitChanges below saves IsWarn and isShowed while the stored itemName and CheckItemId
        // stay as they are.
        tmpitem = checkItemDB.CheckItems.First(c => c.itemName == item.itemName);
        tmpitem.IsWarn = item.IsWarn;
        tmpitem.isShowed = item.isShowed;
      }

      // On the insert path this second submit has nothing pending, and on the update path it is
      // the call that saves the copied flags.
      checkItemDB.SubmitChanges();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    // Used to notify Silverlight that a property has changed.
    private void NotifyPropertyChanged(String propertyName)
    {
      if (null != PropertyChanged)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    
  }
}
