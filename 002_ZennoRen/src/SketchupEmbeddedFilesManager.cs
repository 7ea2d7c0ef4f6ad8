using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZennoRen
{
    //DIGEST- A helper class to encode and stow away a file under the ActiveModel's attribute dictionary.
    public class SketchupEmbeddedFilesManager
    {
        private Sketchup _sketchup;
        public SketchupEmbeddedFilesManager( Sketchup sketchup )
        {
            _sketchup = sketchup;
        }

        //DIGEST- get all the filenames in the ActiveModel's attribute_dictionary 
        public List<String> GetEmbeddedFileNamesForDictionary(string _dictionaryName)
        {
            List<string> _fileNames = new List<string>();
            object attributeDictionaries = _sketchup.ExecuteOnRubyObject(_sketchup.ActiveModel, "attribute_dictionary", _dictionaryName, true);
            // The bridge reports an absent Ruby result as Type.Missing, and each level that is
            // absent yields an empty list rather than null.
            if (attributeDictionaries.Equals(System.Type.Missing))
                return _fileNames;
            object dictionaries = _sketchup.ExecuteOnRubyObject(attributeDictionaries, "attribute_dictionaries");
            if (dictionaries.Equals(System.Type.Missing))
                return _fileNames;
            object asArray = _sketchup.ExecuteOnRubyObject(dictionaries, "to_a");
            if (asArray.Equals(System.Type.Missing))
                return _fileNames;
            // Only nested dictionaries are listed. Each stored file lives in a sub-dictionary
            // named after the file.
            foreach (object dictionary in (asArray as object[]))
            {
                string fileName = _sketchup.ExecuteOnRubyObject(dictionary, "name").ToString();
                _fileNames.Add(fileName);
            }
            return _fileNames;
        }

        //DIGEST- In the ActiveModel's attribute_dictionary store indexed chunks of encoded text.
        public void ImportFile(string _path, string _fileName, string _dictionaryName)
        {
            //Read all bytes of the file
            FileStream f = new FileStream(_path, FileMode.Open, FileAccess.Read);
            byte[] fileBytes = new byte[f.Length];
            // The cast to int limits the file to 2 GB. A single Read call is assumed to fill the
            // whole buffer.
            f.Read(fileBytes, 0, (int)(f.Length));
            f.Close();

            //Encode the data as Base64, chunk it, and save it to the ActiveModel's attribute_dictionary
            try
            {
                // Base64 is 4 characters per 3 bytes. A 48000-byte file becomes 64000 characters,
                // which is two 32000-character chunks.
                string encodedString = Convert.ToBase64String(fileBytes, 0, fileBytes.Length);
                SaveBase64EncodedString(_fileName, _dictionaryName, encodedString);
            }
            catch (ArgumentNullException)
            {
                return;
            }
        }

        //DIGEST- Reassemble the encoded text stored for the file, decode it 
        //and write the file to _path.  Return the full path
        //to the file that was just build
        public string ExportFile(string _path, string _fileName, string _dictionaryName)
        {
            Byte[] b;
            try
            {
                b = Convert.FromBase64String(LoadBase64EncodedString(_fileName, _dictionaryName));
            }
            catch (ArgumentNullException)
            {
                //Couldn't decode the null string
                return null;
            }
            catch (FormatException)
            {
                //The Base64 encoded string is invalid
                return null;
            }

            FileStream f = new FileStream(_path, FileMode.Create, FileAccess.Write);
            f.Write(b, 0, b.Length);
            f.Close();
            return _path;
        }

        public MemoryStream LoadMemoryStream(string _fileName, string _dictionaryName)
        {
            Byte[] b;
            try
            {
                b = Convert.FromBase64String(LoadBase64EncodedString(_fileName, _dictionaryName));
            }
            catch (ArgumentNullException)
            {
                //Couldn't decode the null string
                return null;
            }
            catch (FormatException)
            {
                //The Base64 encoded string is invalid
                return null;
            }
            // The stream wraps the decoded array, so its contents start at position 0.
            MemoryStream m = new MemoryStream(b);
            return m;
        }

        //DIGEST- Taking data from a MemoryStream, store it into the ActiveModel's attribute_dictionary as (chunked) encoded text.
        public void SaveMemoryStream(MemoryStream _memoryStream, string _fileName, string _dictionaryName)
        {
            Byte[] fileBytes = _memoryStream.ToArray();
            try
            {
                string encodedString = Convert.ToBase64String(fileBytes, 0, fileBytes.Length);
                SaveBase64EncodedString(_fileName, _dictionaryName, encodedString);
            }
            catch (ArgumentNullException)
            {
                return;
            }
        }

        //DIGEST- Chunk the input string into sizeable pieces and save it to the ActiveModel's attribute_dictionary along with an associated filename
        private void SaveBase64EncodedString(string _fileName, string _dictionaryName, string _encodedString)
        {
            // The save runs inside one operation so that all chunk writes and key deletions commit
            // together.
            _sketchup.StartOperation("Save embedded file " + _fileName, true);
            object dictionary = _sketchup.ExecuteOnRubyObject(_sketchup.ActiveModel, "attribute_dictionary", _dictionaryName, true);
            //each Embedded_Files attribute can have as many sub-attributes as it needs explode the string into a bunch of segments
            object subAtrDict = _sketchup.ExecuteOnRubyObject(dictionary, "attribute_dictionary", _fileName, true);
            //DISCUSSION- if the file has been saved to the model before, then the subAtrDict will have keys keeping track of file parts
            object oldKeys = _sketchup.ExecuteOnRubyObject(subAtrDict, "keys");
            object[] oldKeysArray = oldKeys as object[];

            // A chunk holds at most 32000 characters. Chunk i is stored under integer key i, so
            // keys run from 0 to count-1.
            List<string> encodedChunks = Utilities.ToChunks( _encodedString, 32000);
            int newSize = encodedChunks.Count;
            int oldSize = oldKeysArray.Length;
            // Stale higher-numbered chunks from a longer previous save must be removed. Otherwise
            // the loader would append them after the new data and corrupt the decode.
            if (newSize < oldSize)
            {   
                //need to remove any keys that aren't going to be re-saved
               int keysToDelete = oldSize - newSize;
               // The loop starts at oldSize-1-keysToDelete. For oldSize 5 and newSize 2, it
               // deletes keys 2, 3 and 4, and key 1 is rewritten straight after. Keys are deleted
               // as integers, matching how set_attribute stores them.
               for (int i = oldSize - 1 - keysToDelete; i < oldSize; i++)
               {
                   _sketchup.ExecuteOnRubyObject(subAtrDict, "delete_key", i);
               }
            }
            for (int i = 0; i < encodedChunks.Count; i++)
            {
                _sketchup.ExecuteOnRubyObject(dictionary, "set_attribute", _fileName, i, encodedChunks[i]);
            }
            _sketchup.CommitOperation();
        }

        //DIGEST- Retrieve the encoded string out of the ActiveModel's attribute_dictionary (dictionary) that goes along with the file
        private string LoadBase64EncodedString(string _fileName, string _dictionaryName)
        {
            // Loading is also wrapped in an operation. Every early return commits it first, so no
            // operation is left open.
            _sketchup.StartOperation("Load embedded file " + _fileName, true);
            object dictionary = _sketchup.ExecuteOnRubyObject(_sketchup.ActiveModel, "attribute_dictionary", _dictionaryName, true);
            if (dictionary == null || dictionary.Equals(System.Type.Missing))
            {
                _sketchup.CommitOperation();
                return null;
            }

            // Here create is not passed, unlike the save path, so an unknown file name returns
            // null instead of creating an empty entry.
            object subAtrDict = _sketchup.ExecuteOnRubyObject(dictionary, "attribute_dictionary", _fileName);
            if (subAtrDict == null || subAtrDict.Equals(System.Type.Missing))
            {
                _sketchup.CommitOperation();
                return null;
            }

            object keys = _sketchup.ExecuteOnRubyObject(subAtrDict, "keys");

            object[] keysAsArray = keys as object[];
  
            Dictionary<int, string> atrString = new Dictionary<int, string>();

            foreach( object key in keysAsArray )
            {
                // Keys may come back as any numeric or string form. Converting to int lets them be
                // ordered numerically, so chunk 10 sorts after chunk 9 rather than after chunk 1.
                int keyAsInt = Convert.ToInt32(key);

                 // Names are escaped before being placed in single-quoted Ruby literals, so a
                 // quote or backslash inside a name cannot end the literal early.
                 string stringChunk = _sketchup.Eval("atr_dict = Sketchup.active_model.attribute_dictionary '" + EscapeRubyString(_dictionaryName) + "'; atr_dict.get_attribute '"
                    + EscapeRubyString(_fileName) + "', '"
                    + keyAsInt +
                    "'").ToString();

                // A duplicate integer key would make Add throw ArgumentException.
                atrString.Add( keyAsInt, stringChunk );
             }

                string atrAsString = "";
                var Keys = atrString.Keys.ToList();
                // Keys are sorted before joining because the order of the Ruby hash keys is not
                // relied on to match chunk order.
                Keys.Sort();
                foreach (var key in Keys)
                {
                    atrAsString += atrString[key];
                }
            _sketchup.CommitOperation();
            return atrAsString;
        }

        //Escape a value for use inside a single-quoted Ruby string literal
        private static string EscapeRubyString(string value)
        {
            // Null passes through unchanged.
            if (value == null) return value;
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
