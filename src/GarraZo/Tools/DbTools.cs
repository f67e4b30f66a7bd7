/*
 * Keeps the organism, antibiotic and answer-replacement lists in LiteDB collections, each in a
 * global and a custom variant, and exposes merged, upper-cased views of them. FillDictionary seeds
 * the global collections from tab-separated text files beside the assembly through Parse and
 * Import. The Organisms, Antibiotics and AbReplace getters build their cached dictionaries from
 * Load on first access. Every write through Import, Modify or Delete resets all three caches, so
 * the next getter call rereads the database. Each method opens and disposes its own LiteDatabase
 * connection.
 */
using GarraZo.Models;
using LiteDB;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace GarraZo.Tools
{
    /// <summary>
    /// Static store for the organism, antibiotic and answer-replacement dictionaries, kept in a
    /// local LiteDB file and cached in memory after first read, until the next write.
    /// </summary>
    public static class DbTools
    {
        /// <summary>
        /// Lazily built caches. Null means not yet read or cleared by a write, and the next getter
        /// call rebuilds the cache from both collections.
        /// </summary>
        private static Dictionary<string, string> _organisms;
        private static Dictionary<string, string> _antibiotics;
        private static Dictionary<string, Dictionary<string, string>> _abReplace;
        
        /// <summary>
        /// LiteDB takes this as a plain file path, so it resolves against the working directory,
        /// while the Data files below resolve against the assembly folder.
        /// </summary>
        private const string DB_NAME = @"vitek.db";
        private const string GL_ORG_NAME = @"GlobalOrg";
        private const string GL_AB_NAME = @"GlobalAb";
        private const string GL_AB_REPLACE = @"GlobalAbReplace";
        
        /// <summary>
        /// An entry in a custom collection wins over the same key in its global counterpart when
        /// the getters merge them.
        /// </summary>
        private const string CU_ORG_NAME = @"CustomOrg";
        private const string CU_AB_NAME = @"CustomAb";
        private const string CU_AB_REPLACE = @"CustomAbReplace";
        private const string REMOVE_COLUMNS = @"RemoveColumns";
        
        private const string ANTIBIOTICS_DICT = @"Data/antibiotics.txt";
        private const string ORGANISMS_DICT = @"Data/organisms.txt";
        private const string ABREPLACE_DICT = @"Data/ab_replace.txt";

        /// <summary>
        /// Each dictionary is seeded only when its merged view is empty, that is when neither its
        /// custom nor its global collection holds any entry. A missing or empty file leaves it
        /// untouched. Reading the getter fills its cache, and Import then clears it again.
        /// </summary>
        public static void FillDictionary()
        {
	        if (Antibiotics.Count == 0)
	        {
		        var fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ANTIBIOTICS_DICT);
		        if (File.Exists(fileName))
		        {
			        var strContent = File.ReadAllText(fileName);
			        if (!string.IsNullOrEmpty(strContent))
			        {
				        // For example, a line "amk<TAB>Amikacin" becomes key AMK with value
				        // Amikacin, which Import upserts into GlobalAb.
				        var values = Parse(strContent);
				        if (values.Count > 0)
					        Import(values, GL_AB_NAME);
			        }
		        }
	        }
	        
	        if (Organisms.Count == 0)
	        {
		        var fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ORGANISMS_DICT);
		        if (File.Exists(fileName))
		        {
			        var strContent = File.ReadAllText(fileName);
                    if (!string.IsNullOrEmpty(strContent))
                    {
                        var values = Parse(strContent);
                        if (values.Count > 0)
                            Import(values, GL_ORG_NAME);
                    }
		        }
	        }
	        
	        if (AbReplace.Count == 0)
	        {
		        var fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ABREPLACE_DICT);
		        if (File.Exists(fileName))
		        {
			        var strContent = File.ReadAllText(fileName);
                    if (!string.IsNullOrEmpty(strContent))
                    {
                        var values = Parse(strContent);
                        if (values.Count > 0)
                            Import(values, GL_AB_REPLACE);
                    }
		        }
	        }
        }

        /// <summary>
        /// Splits on each newline character separately, so with a two-character newline the empty
        /// pieces between them fall to the empty-key check below. Only the first two tab-separated
        /// columns are used, a line with no tab gets an empty value, and duplicate keys stay in the
        /// list.
        /// </summary>
        public static List<DictItem> Parse(string text)
        {
	        var result = new List<DictItem>();
	        if (string.IsNullOrEmpty(text)) return result;
	        var strItems = text.Split(Environment.NewLine.ToCharArray());
	        foreach (var strItem in strItems)
	        {
		        var items = strItem.Split('\t');
		        if (string.IsNullOrEmpty(items[0])) continue;
		        // The key is upper-cased and trimmed to match the getters' upper-cased lookups, so
		        // " amk <TAB>Amikacin" yields (AMK, Amikacin).
		        result.Add(new DictItem(items[0].ToUpper().Trim(), items.Length > 1 ? items[1]?.Trim() : string.Empty));
	        }

	        return result;
        }
        
        /// <summary>
        /// Custom items are added first and global ones only for keys still absent, so a custom
        /// value overrides a global one. Keys are upper-cased, and among stored ids that differ
        /// only by case the first one read wins.
        /// </summary>
        public static Dictionary<string, string> Organisms
        {
	        get
	        {
		        if (_organisms == null)
		        {
			        _organisms = new Dictionary<string, string>();
			        var items = Load(CU_ORG_NAME);
			        foreach (var item in items)
			        {
				        if (!_organisms.ContainsKey(item.Id.ToUpper()))
					        _organisms.Add(item.Id.ToUpper(), item.Value);
			        }
			        
			        items = Load(GL_ORG_NAME);
			        foreach (var item in items)
			        {
				        if (!_organisms.ContainsKey(item.Id.ToUpper()))
					        _organisms.Add(item.Id.ToUpper(), item.Value);
			        }
		        }
		        return _organisms;
	        }
        }
        
        /// <summary>
        /// Each stored value lists answer codes as code=text pairs separated by semicolons, so
        /// "S=Sensitive;R=Resistant" gives {S: Sensitive, R: Resistant}. Pieces that don't split
        /// into exactly two non-empty parts, such as "S=" or "a=b=c", are dropped. Custom entries
        /// are read before global ones and take precedence per upper-cased key.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> AbReplace
        {
	        get
	        {
		        if (_abReplace == null)
		        {
			        _abReplace = new Dictionary<string, Dictionary<string, string>>();
			        var items = Load(CU_AB_REPLACE);
			        foreach (var item in items)
			        {
				        if (!_abReplace.ContainsKey(item.Id.ToUpper()))
				        {
					        var strAnswerItems = item.Value.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
					        var answerDict = new Dictionary<string, string>();
					        foreach (var strAnswerItem in strAnswerItems)
					        {
						        var answerItems = strAnswerItem.Split("=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
						        if (answerItems.Length == 2)
						        {
							        // A repeated answer code within one entry keeps its last value.
							        answerDict[answerItems[0].Trim()] = answerItems[1].Trim();
						        }
					        }
							        
					        _abReplace.Add(item.Id.ToUpper(), answerDict);
				        }
			        }
			        
			        // The global pass repeats the parse above and adds only keys the custom pass
			        // left absent.
			        items = Load(GL_AB_REPLACE);
			        foreach (var item in items)
			        {
				        if (!_abReplace.ContainsKey(item.Id.ToUpper()))
				        {
					        var strAnswerItems = item.Value.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
					        var answerDict = new Dictionary<string, string>();
					        foreach (var strAnswerItem in strAnswerItems)
					        {
						        var answerItems = strAnswerItem.Split("=".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
						        if (answerItems.Length == 2)
						        {
							        answerDict[answerItems[0].Trim()] = answerItems[1].Trim();
						        }
					        }
							        
					        _abReplace.Add(item.Id.ToUpper(), answerDict);
				        }
			        }
		        }
		        return _abReplace;
	        }
        }
        
        /// <summary>
        /// Merges CustomAb over GlobalAb in the same way as Organisms.
        /// </summary>
        public static Dictionary<string, string> Antibiotics
        {
	        get
	        {
		        if (_antibiotics == null)
		        {
			        _antibiotics = new Dictionary<string, string>();
			        var items = Load(CU_AB_NAME);
			        foreach (var item in items)
			        {
				        if (!_antibiotics.ContainsKey(item.Id.ToUpper()))
					        _antibiotics.Add(item.Id.ToUpper(), item.Value);
			        }
			        
			        items = Load(GL_AB_NAME);
			        foreach (var item in items)
			        {
				        if (!_antibiotics.ContainsKey(item.Id.ToUpper()))
					        _antibiotics.Add(item.Id.ToUpper(), item.Value);
			        }
		        }
		        return _antibiotics;
	        }
        }


        /// <summary>
        /// Reads a whole collection keyed by the stored Id as is, without the upper-casing or the
        /// custom-over-global merge the getters apply. ToDictionary runs before the database is
        /// disposed.
        /// </summary>
        static Dictionary<string, string> LoadDict(string name)
        {
            using (var db = new LiteDatabase(DB_NAME))
            {
                return db.GetCollection<DictItem>(name).FindAll().ToDictionary(x => x.Id, y => y.Value);
            }
        }
        
        /// <summary>
        /// Returns only the entries of one collection whose stored Id is in codes. Codes absent
        /// from the collection are simply missing from the result.
        /// </summary>
        public static Dictionary<string, string> GetDict(ICollection<string> codes, string collection)
        {
	        using (var db = new LiteDatabase(DB_NAME))
	        {
		        return db.GetCollection<DictItem>(collection).Find(o => codes.Contains(o.Id)).ToDictionary(x => x.Id, y => y.Value);
	        }
        }

        /// <summary>
        /// Without truncation the items are added, and a key the collection already holds takes
        /// the imported value.
        /// </summary>
        public static void Import(ICollection<DictItem> items, string collection, bool isTruncate = false)
        {
            using (var db = new LiteDatabase(DB_NAME))
            {
                ILiteCollection<DictItem> col = db.GetCollection<DictItem>(collection);

                // Truncation removes every document with a non-empty Id before the upsert.
                if (isTruncate)
			        col.DeleteMany(o => !string.IsNullOrEmpty(o.Id));
                col.Upsert(items);
                col.EnsureIndex(x => x.Id);
            }
            // All three caches are dropped whatever collection changed, so the next getter call
            // rebuilds them from the database.
            _organisms = null; _antibiotics = null; _abReplace = null;
        }

        /// <summary>
        /// ToList materializes the documents while the connection is still open, because the result
        /// is used after the database is disposed. The Id index is ensured on every read.
        /// </summary>
        public static List<DictItem> Load(string collection)
        {
            using (var db = new LiteDatabase(DB_NAME))
            {
                var col = db.GetCollection<DictItem>(collection);
                col.EnsureIndex(x => x.Id);
                return col.FindAll().ToList();
            }
        }
        
        /// <summary>
        /// Upserts by document id, inserting items the collection does not already hold; an item
        /// with an empty key, such as a blank grid row, is left out, as Parse leaves out such lines.
        /// </summary>
        public static void Modify(ICollection<DictItem> items, string collection)
        {
	        using (var db = new LiteDatabase(DB_NAME))
	        {
		        var col = db.GetCollection<DictItem>(collection);
		        col.Upsert(items.Where(o => !string.IsNullOrEmpty(o.Id)));
	        }
	        // Clears all three caches, so the getters pick up the edited entries on their next
	        // call.
	        _organisms = null; _antibiotics = null; _abReplace = null;
        }
        
        /// <summary>
        /// Ids not present in the collection are ignored. Like the other writes, this clears all
        /// three caches.
        /// </summary>
        public static void Delete(ICollection<string> ids, string collection)
        {
	        using (var db = new LiteDatabase(DB_NAME))
	        {
		        var col = db.GetCollection<DictItem>(collection);
				col.DeleteMany(o => ids.Contains(o.Id));
	        }
	        _organisms = null; _antibiotics = null; _abReplace = null;
        }
    }
}
