/*
 * Reads hashtag rows from an SQLite database file kept in the user's personal folder. Each query
 * opens its own connection from the path fixed in the constructor, binds its value as a parameter
 * and copies matching rows into HashTag objects, so calls share no connection state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Insta.DataAccess
{
    public class HastagRepository
    {
        /// <summary>
        /// Full path of the database file; the connection string is rebuilt from it on every call.
        /// </summary>
        readonly string dbPath;

        public HastagRepository()
        {
            dbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "InstaLike.sqlite");
  
        }

        public IEnumerable<HashTag> GetAllHastagNames(int ParentID)
        {
            var hastagNames = new List<HashTag>();
            using (var conn = new SqliteConnection("Data Source=" + dbPath))
            {
                using (var command = new SqliteCommand("select * from hastags where parentid = @ParentID", conn))
                {
                    command.Parameters.AddWithValue("@ParentID", ParentID);
                    conn.Open();
                    // With CloseConnection, closing the reader also closes the connection.
                    SqliteDataReader dr = command.ExecuteReader(CommandBehavior.CloseConnection);
                    while (dr.Read())
                    {
                        var hastag = new HashTag();
                        // Values are read as text and then parsed, so a NULL or non-numeric id
                        // makes int.Parse throw a FormatException.
                        hastag.Id = int.Parse(dr["id"].ToString());
                        hastag.Name = dr["hastagName"].ToString();
                       
                        hastagNames.Add(hastag);
                    }
                    dr.Close();
                }

                conn.Close();
            }
            return hastagNames;
        }

        public HashTag GetSelectedHasTag(int ID)
        {
            // If no row has this id, this default HashTag is returned; its Id is never set here.
            var hastag = new HashTag();
            using (var conn = new SqliteConnection("Data Source=" + dbPath))
            {
                using (var command = new SqliteCommand("select * from hastags where id = @ID", conn))
                {
                    command.Parameters.AddWithValue("@ID", ID);
                    conn.Open();
                    SqliteDataReader dr = command.ExecuteReader(CommandBehavior.CloseConnection);
                    // Only the first matching row is read.
                    if (dr.Read())
                    {
                        hastag.Name = dr["hastagName"].ToString();
                        hastag.Hastags = dr["hastag"].ToString();
                        hastag.ParentId = int.Parse(dr["parentid"].ToString());
                    }
                    dr.Close();
                }

                
               
            }
            return hastag;
        }
    }
}
