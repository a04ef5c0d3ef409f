/*
 * Maps the CheckItem table for LINQ to SQL and exposes it through MyDataContext. Each column
 * property raises PropertyChanging before and PropertyChanged after storing a different value,
 * which lets the data context track edits for SubmitChanges and lets bound views refresh.
 * Assigning an equal value raises neither event. CheckItemId is the identity key generated by the
 * database and synced back into the object on insert.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace i68
{
  /// <summary>
  /// 資料表對應類別
  /// </summary>
  [Table]
  public class CheckItem : INotifyPropertyChanged, INotifyPropertyChanging
  {
    private int _CheckItemId;    

    /// <summary>
    /// Because IsDbGenerated is set, a new CheckItem keeps its default of 0 until InsertOnSubmit
    /// and SubmitChanges run, after which AutoSync.OnInsert fills in the generated value.
    /// </summary>
    [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "INT NOT NULL Identity", CanBeNull = false, AutoSync = AutoSync.OnInsert)]
    public int CheckItemId
    {
      get
      {
        return _CheckItemId;
      }
      set
      {
        if (_CheckItemId != value)
        {
          NotifyPropertyChanging("CheckItemId");
          _CheckItemId = value;
          NotifyPropertyChanged("CheckItemId");
        }
      }
    }

    private string _itemName;
    /// <summary>
    /// This column carries no uniqueness constraint, yet MyDataCommand.UpdateCheckItem uses it as
    /// the lookup key for matching records.
    /// </summary>
    [Column]
    public string itemName
    {
      get
      {
        return _itemName;
      }
      set
      {
        if (_itemName != value)
        {
          NotifyPropertyChanging("itemName");
          _itemName = value;
          NotifyPropertyChanged("itemName");
        }
      }
    }
        private bool _isWarn;
    [Column]
    public bool IsWarn
    {
      get
      {
        return _isWarn;
      }
      set
      {
        if (_isWarn != value)
        {
          NotifyPropertyChanging("IsWarn");
          _isWarn = value;
          NotifyPropertyChanged("IsWarn");
        }
      }
    }

      private bool _isShowed;
      [Column]
      public bool isShowed {
          get {
              return _isShowed;
          } 
          set {
              if (_isShowed != value) {
                  NotifyPropertyChanging("isShowed");
                  _isShowed = value;
                  NotifyPropertyChanged("isShowed");
              }
          }
      }

    public event PropertyChangedEventHandler PropertyChanged;

    // Used to notify that a property changed
    private void NotifyPropertyChanged(string propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    public event PropertyChangingEventHandler PropertyChanging;

    // Used to notify that a property is about to change
    private void NotifyPropertyChanging(string propertyName)
    {
      if (PropertyChanging != null)
      {
        PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
      }
    }
  }

  /// <summary>
  /// 表格對應的資料庫
  /// </summary>
  public class MyDataContext : DataContext
  {
    /// <summary>
    /// DataContext fills this field with the CheckItem table when it is constructed, and the
    /// connection string passed in selects the database.
    /// </summary>
    public Table<CheckItem> CheckItems;
    public MyDataContext(string connectionString)
        : base(connectionString)
    { }
  }
}
