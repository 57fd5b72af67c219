/*
 * Persists game data in PlayerPrefs under slash-joined key paths, storing every value as a string
 * and copying each written value into the static m_saveRepositoryDictionary. A stack of key paths
 * tracks the current location: SaveContext pushes a root key, and each Read or Write pushes the
 * joined path for its key, hands the top of the stack to a per-type reader or writer, then pops
 * it. Types with no registered handler are read and written as int if they are enums, or else
 * walked field by field with reflection, so nested objects map onto nested paths. SaveAll and
 * LoadAll drive saving and loading of the game's trackers, player and settings.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Handles saving and loading the player preferences,
/// keeping a copy of the written values in a dictionary.
/// </summary>
public sealed class SaveRepository : MonoBehaviour
{
	/// <summary>
	/// The shown readers locate their value through repository.GetHashKey(), the full path Read has
	/// already pushed, rather than through key; they set item and also return it.
	/// </summary>
	public delegate object Reader(string key, out object item, SaveRepository repository);
	public delegate void Writer(string key, object item, SaveRepository repository);
	
	/// <summary>
	/// Joins path segments, e.g. context "Player_42" and key "Coins" become the PlayerPrefs key
	/// "Player_42/Coins".
	/// </summary>
	public const string m_delimiter = "/";
	
	/// <summary>
	/// Holds the string form of every value the Write helpers store, keyed by full path; it is
	/// static, so it is shared across instances, and GetCloudTimeStamp reads the timestamp from
	/// here instead of from PlayerPrefs.
	/// </summary>
	public static Dictionary<string, string> m_saveRepositoryDictionary = new Dictionary<string, string>();

    //The key Player.SaveTimeStamp writes the Timestamp under: the player's save key plus "/TimeStamp"
    private static string timeStampString { get { return "Player_" + NetworkAccount.Instance.StringAccountId + m_delimiter + "TimeStamp"; } }

	/// <summary>
	/// The top of this stack is the PlayerPrefs key that the reader or writer now running will use;
	/// every push in this class has a matching pop.
	/// </summary>
	private Stack<string> m_keys;
	/// <summary>
	/// Handlers are looked up by exact Type, so a derived type does not match a handler registered
	/// for its base.
	/// </summary>
	private Dictionary<Type, Reader> m_readers;
	private Dictionary<Type, Writer> m_writers;

	// Class implements Singleton pattern.
	static SaveRepository m_instance = null;
	static bool _isShuttingDown = false;
	public static SaveRepository Instance
	{
		get
		{
			// The first access builds a persistent object and registers the handlers; once
			// quitting has begun no object is created, so the getter can then return null.
			if (!_isShuttingDown && (m_instance == null))		
			{
				GameObject obj = new GameObject("GameStatus");
				DontDestroyOnLoad(obj);
				m_instance = obj.AddComponent<SaveRepository>();
				obj.name = m_instance.GetType().Name;
				m_instance.m_keys = new Stack<string>();
				m_instance.m_readers = new Dictionary<Type, Reader>();
				m_instance.m_writers = new Dictionary<Type, Writer>();
				
				// Only these six types have handlers; any other type takes the enum or reflection
				// path in Read and Write.
				m_instance.RegisterReader<bool>(ReadBool);
				m_instance.RegisterReader<double>(ReadDouble);
				m_instance.RegisterReader<float>(ReadFloat);
				m_instance.RegisterReader<int>(ReadInt);
				m_instance.RegisterReader<uint>(ReadUInt);
				m_instance.RegisterReader<string>(ReadString);
				
				m_instance.RegisterWriter<bool>(WriteBool);
				m_instance.RegisterWriter<double>(WriteDouble);
				m_instance.RegisterWriter<float>(WriteFloat);
				m_instance.RegisterWriter<int>(WriteInt);
				m_instance.RegisterWriter<uint>(WriteUInt);
				m_instance.RegisterWriter<string>(WriteString);
			}
			return m_instance;
		}
	}
	
	/// <summary>
	/// Keeps track of the Game-is-Shutting-Down state so that no references
	/// can be retrieved when the application is shutting down since the
	/// state machine (Update()) will no longer be called. 
	/// </summary>
	public void OnApplicationQuit()	
	{
		// From here on Instance stops creating a new object.
		_isShuttingDown = true;
	}
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
    /// <summary>
    /// Checks whether a preference key exists for checkKey within contextKey
    /// </summary>
    public bool HasKey(string contextKey, string checkKey)
    {
        // The second push joins checkKey onto the first, e.g. with "Player_42" on top, "Stats" and
        // "Wins" test "Player_42/Stats/Wins"; both pops restore the stack.
        m_keys.Push(GenerateKeyPath(contextKey));
        m_keys.Push(GenerateKeyPath(checkKey));
        bool result = PlayerPrefs.HasKey(GetHashKey());
        m_keys.Pop();
        m_keys.Pop();
        
        return result;
    }

    /// <summary>
    /// Checks whether a preference key exists for key in the current context
    /// </summary>
    public bool HasKey(string key)
    {
        m_keys.Push(GenerateKeyPath(key));
        bool result = PlayerPrefs.HasKey(GetHashKey());
        m_keys.Pop();
        
        return result;
    }

    public void RegisterReader<T>(Reader reader)
	{
		// Registering a type again replaces its earlier reader.
		m_readers[typeof(T)] = reader;
	}

	private T Read<T>(string key)
	{
		// Enums come back from ReadInt as a boxed int, which this cast unboxes into the enum type.
		return (T)Read(typeof(T), key);
	}

	private object Read(Type type, string key)
	{	
		// Pushed before the handler runs, since readers take their PlayerPrefs key from the top of
		// the stack.
		m_keys.Push(GenerateKeyPath(key));
		
		object result = null;
		try
		{
			if (m_readers.ContainsKey(type))
			{
				result = m_readers[type](key, out result, this);
			}	
			else if (type.IsSubclassOf(typeof(System.Enum)))
			{
				// Enums are stored as their int value.
				result = ReadInt(key, out result, this);
			}
			else
			{
				// Reflection path: the type needs a public parameterless constructor, then each
				// public instance field is read recursively.
				ConstructorInfo objCons = type.GetConstructor(new Type[]{});
				if (objCons == null)
				{
					// SaveContext.Read with a default value catches this and returns the default
					// instead.
					throw new NullReferenceException();
				}
				result = objCons.Invoke(null);
				
				FieldInfo[] fieldInfos = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
				int index = 0;
				foreach (FieldInfo fieldInfo in fieldInfos)
				{
					// Each field goes one path segment deeper, e.g. field "level" of key
					// "Progress" under "Player_42" reads "Player_42/Progress/level".
					object fieldValue = Read(fieldInfo.FieldType, fieldInfo.Name);
					fieldInfo.SetValue(result, fieldValue);
					index++;
				}
			}
		}
		catch
		{
			throw;
		}
		finally
		{
			// Popping in finally keeps the stack balanced even when a reader throws.
			m_keys.Pop();
		}
		
		return result;
	}
	
	private void RegisterWriter<T>(Writer writer)
	{
		m_writers[typeof(T)] = writer;
	}

	private void Write<T>(string key, T item)
	{
		Write(typeof(T), key, item);
	}

	private void Write(Type type, string key, object item)
	{
		m_keys.Push(GenerateKeyPath(key));
		
		try
		{
		if (m_readers.ContainsKey(type))
		{
			// Registered types go to their writer, which stores the value under the path pushed
			// just above.
			m_writers[type](key, item, this);
		}
		else if (type.IsSubclassOf(typeof(System.Enum)))
		{
			WriteInt(key, item, this);
		}
		else
		{	
			// Mirrors the reflection path in Read, writing each public instance field under its
			// own name.
			FieldInfo[] fieldInfos = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
			int index = 0;
			foreach (FieldInfo fieldInfo in fieldInfos)
			{
				Write(fieldInfo.FieldType, fieldInfo.Name, fieldInfo.GetValue(item));
				index++;
			}
		}
		
		}
		finally
		{
			// The pop runs even when a write throws, so a failed write never leaves its segment on
			// the key stack.
			m_keys.Pop();
		}
	}
	
	/// <summary>
	/// Scope that sets the root path: its constructor pushes the raw key, not joined to any
	/// enclosing path, and Dispose pops the top of the stack, so contexts must be disposed in
	/// reverse order of creation, typically through a using block.
	/// </summary>
	public sealed class SaveContext : IDisposable
	{ 
		readonly string m_key;
		readonly string m_keyPath;
		bool m_disposed;
		
		public SaveContext(string key)
		{
			m_key = key;
			m_keyPath = m_key;
			m_disposed = false;
			
		    Instance.m_keys.Push(m_keyPath);
		}
		
		public string Key
		{
			get { return m_key; }
		}

		~SaveContext()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		void Dispose(bool disposing)
		{
			// m_disposed makes the pop happen once, whether it comes from Dispose or from the
			// finalizer.
			if (!m_disposed)
			{
				Instance.m_keys.Pop();
				m_disposed = true;
			}
		}
		
		public T Read<T>(string key)
		{
			return Instance.Read<T>(key);
		}
		
		/// <summary>
		/// A missing key never lands here, since the readers create it with a zero value; only
		/// thrown errors such as parse failures or a missing constructor yield defaultValue.
		/// </summary>
		public T Read<T>(string key, T defaultValue)
		{
			try {
				return Instance.Read<T>(key);
			}
			catch {
				return defaultValue;
			}
		}

		public void Write<T>(string key, T item)
		{
			Instance.Write<T>(key, item);
		}
		
		public bool HasKey(string key)
		{
			return Instance.HasKey(key);
		}
	}
	
	public void Commit()
	{
		// Saving happens only while signed in.
		if (!GameStatus.Instance.SignedIn) return; 
		
		SaveAll();
	}

	public void SaveAll()
	{
		if (!GameStatus.Instance.SignedIn) return;

		// The timestamp is written after all other data, and PlayerPrefs.Save then writes
		// everything to disk in one step.
		GameStatus.Instance.AchievementTracker.Save();
		GameStatus.Instance.ScoreTracker.Save();
		GameStatus.Instance.Player.Save();
		Settings.Instance.Save();
        GameStatus.Instance.Player.SaveTimeStamp();
		PlayerPrefs.Save();
	}
	
	public void LoadAll()
	{
		// Unlike saving, loading runs without a sign-in check.
		GameStatus.Instance.AchievementTracker.LoadOrCreateData();
		GameStatus.Instance.ScoreTracker.LoadOrCreateData();
		GameStatus.Instance.Player.LoadOrCreateData();
		Settings.Instance.LoadOrCreateData();
	}
	
	private string GenerateKeyPath(string key)
	{
		// With an empty stack the key stands alone, e.g. "Coins" stays "Coins".
		if (m_keys.Count > 0)
			return m_keys.Peek() + m_delimiter + key;
		return key;
	}
	
	private string GetHashKey()
	{
		// Stack.Peek throws InvalidOperationException on an empty stack, so readers and writers
		// must run inside Read or Write, which push first.
		return m_keys.Peek();
	}
	
	private static object ReadBool(string key, out object item, SaveRepository repository)
	{
		// Bools are stored as "0" or "1"; a missing key is first seeded with "0" and then read
		// back as false, so reading creates the key.
		if (PlayerPrefs.HasKey(repository.GetHashKey()))
			item = (0 != int.Parse(PlayerPrefs.GetString(repository.GetHashKey())));
		else
		{
			PlayerPrefs.SetString(repository.GetHashKey(), 0.ToString());
			item = (0 != int.Parse(PlayerPrefs.GetString(repository.GetHashKey())));
		}
		return item;
	}

	private static void WriteBool(string key, object item, SaveRepository repository)
	{
		// true is stored as "1", false as "0", in PlayerPrefs and in the dictionary alike.
		PlayerPrefs.SetString(repository.GetHashKey(), ((bool)item ? 1 : 0).ToString());
		m_saveRepositoryDictionary[repository.GetHashKey()] = ((bool)item ? 1 : 0).ToString();
	}
	
	private static object ReadDouble(string key, out object item, SaveRepository repository)
	{
		if (PlayerPrefs.HasKey(repository.GetHashKey()))
			item = double.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		else
		{
			// A missing double is seeded with zero before being parsed back.
			PlayerPrefs.SetString(repository.GetHashKey(), 0.0f.ToString());
			item = double.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		}
		return item;
	}

	private static void WriteDouble(string key, object item, SaveRepository repository)
	{
		PlayerPrefs.SetString(repository.GetHashKey(), ((double)item).ToString());
		m_saveRepositoryDictionary[repository.GetHashKey()] = ((double)item).ToString();
	}

	private static object ReadFloat(string key, out object item, SaveRepository repository)
	{
		if (PlayerPrefs.HasKey(repository.GetHashKey()))
			item = float.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		else
		{
			PlayerPrefs.SetString(repository.GetHashKey(), 0.0f.ToString());
			item = float.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		}
		return item;
	}

	private static void WriteFloat(string key, object item, SaveRepository repository)
	{
		PlayerPrefs.SetString(repository.GetHashKey(), ((float)item).ToString());
		m_saveRepositoryDictionary[repository.GetHashKey()] = ((float)item).ToString();
	}

	private static object ReadInt(string key, out object item, SaveRepository repository)
	{
		if (PlayerPrefs.HasKey(repository.GetHashKey()))
			item = int.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		else
		{
			// A missing int is seeded with "0", so the first read of a new key returns 0 and
			// leaves it stored.
			PlayerPrefs.SetString(repository.GetHashKey(), 0.ToString());
			item = int.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		}
		return item;
	}

	private static void WriteInt(string key, object item, SaveRepository repository)
	{
		PlayerPrefs.SetString(repository.GetHashKey(), ((int)item).ToString());
		m_saveRepositoryDictionary[repository.GetHashKey()] = ((int)item).ToString();
	}
	
	private static object ReadUInt(string key, out object item, SaveRepository repository)
	{
		if (PlayerPrefs.HasKey(repository.GetHashKey()))
			item = uint.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		else
		{
			PlayerPrefs.SetString(repository.GetHashKey(), 0.ToString());
			item = uint.Parse(PlayerPrefs.GetString(repository.GetHashKey()));
		}
		return item;
	}

	private static void WriteUInt(string key, object item, SaveRepository repository)
	{
		PlayerPrefs.SetString(repository.GetHashKey(), ((uint)item).ToString());
		m_saveRepositoryDictionary[repository.GetHashKey()] = ((uint)item).ToString();
	}

	private static object ReadString(string key, out object item, SaveRepository repository)
	{            
        if (PlayerPrefs.HasKey(repository.GetHashKey()))
        {
            item = PlayerPrefs.GetString(repository.GetHashKey());
        }
        else
        {
            // A missing string is stored as empty and returned as empty.
            PlayerPrefs.SetString(repository.GetHashKey(), string.Empty);
            item = PlayerPrefs.GetString(repository.GetHashKey());
        }
        return item;
	}

	private static void WriteString(string key, object item, SaveRepository repository)
	{
		PlayerPrefs.SetString(repository.GetHashKey(), (string)item);
		m_saveRepositoryDictionary[repository.GetHashKey()] = ((string)item);
	}
	
	private static object ReadArray<T>(string key, out object item, SaveRepository repository)
	{
		// Layout: the count under "size", then each element under its six-digit index, e.g. index
		// 7 as "000007", all beneath the path Read pushed for the array's key.
		int size = repository.Read<int>("size");
		T[] array = new T[size];
		for (int a = 0; a < size; ++a)
		{
			array[a] = repository.Read<T>(string.Format("{0:000000}", a));
		}
		item = array;
		return item;
	}

	private static void WriteArray<T>(string key, object item, SaveRepository repository)
	{
		T[] array = (T[])item;
		int size = array.Length;
		repository.Write<int>("size", size);
		for (int a = 0; a < size; ++a)
		{
			repository.Write<T>(string.Format("{0:000000}", a), array[a]);
		}
	}

	private static object ReadGenericList<T>(string key, out object item, SaveRepository repository)
	{
		List<T> list = new List<T>();
		int size = repository.Read<int>("size");
		for (int a = 0; a < size; ++a)
		{
			T element = repository.Read<T>(string.Format("{0:000000}", a));
			list.Add(element);
		}
		item = list;
		return item;
	}

	private static void WriteGenericList<T>(string key, object item, SaveRepository repository)
	{
		// Same layout as WriteArray: "size" followed by six-digit indexes.
		List<T> list = (List<T>)item;
		int size = list.Count;
		repository.Write<int>("size", size);
		int a = 0;
		foreach (T element in list)
		{
			repository.Write<T>(string.Format("{0:000000}", a), element);
			++a;
		}
	}
    
    /// <summary>
    /// Check if local player's time stamp is equal to cloud time stamp
    /// </summary>
    /// <returns>True if local and Cloud TimeStamps are the same</returns>
    public static bool AreLocalAndCloudTimeStampsEqual()
    {
        string localTimeStamp = GetLocalTimeStamp();
        string cloudTimeStamp = GetCloudTimeStamp();

        // Plain string comparison, so if both timestamps are missing (both empty) this returns
        // true.
        if (localTimeStamp == cloudTimeStamp)
        {
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Check if local player's time stamp is newer than cloud time stamp
    /// </summary>
    /// <returns> Returns true if localTimeStamp is newer than cloudTimeStamp </returns>
    public static bool IsLocalNewer()
    {
        string localTimeStamp = GetLocalTimeStamp();
        string cloudTimeStamp = GetCloudTimeStamp();

        // A missing timestamp on either side gives false rather than a comparison.
        if (localTimeStamp == string.Empty || cloudTimeStamp == string.Empty) { return false; }
        
        // DateTime.Parse throws FormatException if a stored value is not a date.
        DateTime localTimeStampObj = DateTime.Parse(localTimeStamp);
        DateTime cloudTimeStampObj = DateTime.Parse(cloudTimeStamp);
        
        // Compare returns a positive value only when the local time is later.
        if (DateTime.Compare(localTimeStampObj, cloudTimeStampObj) == 1)
        {
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Retrieves the timestamp stored in the local player preferences
    /// </summary>
    /// <returns>Gets the locally stored timestamp</returns>
    public static string GetLocalTimeStamp()
    {
        // PlayerPrefs.GetString returns an empty string when the key is absent.
        return PlayerPrefs.GetString(timeStampString);
    }

    /// <summary>
    /// Retrieves the timestamp held in m_saveRepositoryDictionary
    /// </summary>
    /// <returns>Gets the timestamp, or an empty string if there is none</returns>
    public static string GetCloudTimeStamp()
    {
        // The entry exists only once a value has been stored under this exact path in the
        // dictionary.
        if (m_saveRepositoryDictionary.ContainsKey(timeStampString))
        {
            return m_saveRepositoryDictionary[timeStampString];
        }
        return string.Empty;
    }
}
