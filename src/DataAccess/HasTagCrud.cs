/*
 * Stores and reads tag records in a SQLite file under the user's personal folder. The first class
 * is a plain record (id, name, tag text), and the repository opens a new connection for each call.
 * Save inserts or updates depending on the id, the two readers build records from the rows'
 * columns, and Delete removes a row by id. The insert lists no column names, so the table must
 * have exactly three columns in the order id, Name, HasTags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;
using System.IO;
using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Insta.DataAccess
{
	public class HasTagCrud
	{
		public int id
		{
			get;
			set;
		}

		public string Name
		{
			get;
			set;
		}

		public string HasTags
		{
			get;
			set;
		}
	}

	public class HasTagCrudRepository
	{
		private readonly string dbPath ;
		public HasTagCrudRepository ()
		{
			// Every method builds its connection string from this one path, so all calls use the
			// same database file.
			dbPath=Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), "InstaLike.sqlite");
		}

		public void Save(HasTagCrud hastag){

			if(hastag==null){
				throw new ArgumentNullException("hastag", "Hastag should not be null");
			}
			// An id of 0 marks a new record. The insert passes NULL for the id column, and the
			// generated id is not copied back into the object, so saving the same object again
			// inserts another row.
			if(hastag.id==0){
				using (var connection= new SqliteConnection("Data Source=" +dbPath) ) {
					using (var command= new SqliteCommand("INSERT INTO HasTagCrud VALUES (NULL, @Name, @HasTags)" ,connection)) {
						command.Parameters.AddWithValue("@Name", hastag.Name);
						command.Parameters.AddWithValue("@HasTags", hastag.HasTags);
						connection.Open();
						command.ExecuteNonQuery();
						connection.Close();
					}
				}
			}
			else{
				// If no row has this id, the update changes nothing and raises no error.
				using (var connection= new SqliteConnection("Data Source=" +dbPath) ) {
					using (var command= new SqliteCommand("UPDATE HasTagCrud SET Name = @Name ,HasTags= @HasTags WHERE id = @id" ,connection)) {
						command.Parameters.AddWithValue("@id",hastag.id);
						command.Parameters.AddWithValue("@Name", hastag.Name);
						command.Parameters.AddWithValue("@HasTags", hastag.HasTags);
						connection.Open();
						command.ExecuteNonQuery();
						connection.Close();
					}
				}
			}

		}

		public IEnumerable<HasTagCrud> GetAllHastags(){
			List<HasTagCrud> lstHastags=new List<HasTagCrud>();
			using (var connection= new SqliteConnection("Data Source=" +dbPath) ) {
				using (SqliteCommand command= new SqliteCommand("SELECT * FROM HasTagCrud" , connection)) {
					connection.Open();
					// CloseConnection makes disposing the reader also close the connection, so no
					// explicit Close is needed here.
					using (var reader= command.ExecuteReader(CommandBehavior.CloseConnection)) {
						while (reader.Read() ) {
							var hastagcrud= new HasTagCrud();
							hastagcrud.id=int.Parse(reader["id"].ToString());
							hastagcrud.Name=reader["Name"].ToString();
							hastagcrud.HasTags=reader["HasTags"].ToString();
							lstHastags.Add(hastagcrud);
						}
					}
				}
			}
			return lstHastags;
		}

		public HasTagCrud GetHasTagCrud(int id){
			HasTagCrud hastagcrud= null;
			using (var connection= new SqliteConnection("Data Source=" +dbPath) ) {
				using (SqliteCommand command= new SqliteCommand("SELECT * FROM HasTagCrud WHERE id= @id" , connection)) {
					command.Parameters.AddWithValue("@id",id);
					connection.Open();
					using (var reader= command.ExecuteReader(CommandBehavior.CloseConnection)) {
						// If several rows match, each one overwrites the last, so the final row is
						// returned. If none match, the method returns null.
						while (reader.Read() ) {
							hastagcrud= new HasTagCrud();
							hastagcrud.id=int.Parse(reader["id"].ToString());
							hastagcrud.Name=reader["Name"].ToString();
							hastagcrud.HasTags=reader["HasTags"].ToString();

						}
					}
				}
			}
			return hastagcrud;
		}

		public void Delete(int id){
			using (var connection= new SqliteConnection("Data Source=" +dbPath) ) {
				// Deleting an id that does not exist affects no rows and raises no error.
				using (SqliteCommand command= new SqliteCommand("DELETE FROM HasTagCrud WHERE id = @id" , connection)) {
					command.Parameters.AddWithValue("@id",id);
					connection.Open();
					command.ExecuteNonQuery();
					connection.Close();

				}
			}
		}

	}

}
