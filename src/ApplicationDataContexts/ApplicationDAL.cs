using System;
using System.Collections.Generic;
using System.Configuration;
using Npgsql;
using NpgsqlTypes;

namespace CarouselDemo.ApplicationDataContexts
{
    /// <summary>
    /// Reads and writes the carousel's menu items in the PostgreSQL database that the
    /// "CarouselDemo" connection string of App.config names (its schema is Schema.sql).
    /// </summary>
    public static class ApplicationDAL
    {
        public static string ConnectionString = ConfigurationManager.ConnectionStrings["CarouselDemo"].ConnectionString;

        public static List<CarouselMenuItem> GetCarouselMenuItemsByMenuID(Guid carouselMenuID)
        {
            List<CarouselMenuItem> items = new List<CarouselMenuItem>();
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand("SELECT CarouselMenuItemID, DisplayName, TooltipText, DisplayImage FROM CarouselMenuItem WHERE CarouselMenuID = @CarouselMenuID ORDER BY SortOrder", connection))
            {
                command.Parameters.AddWithValue("CarouselMenuID", carouselMenuID);
                connection.Open();
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        items.Add(new CarouselMenuItem
                        {
                            CarouselMenuItemID = reader.GetGuid(0),
                            DisplayName = reader.GetString(1),
                            TooltipText = reader.GetString(2),
                            DisplayImage = reader.IsDBNull(3) ? null : (byte[])reader[3]
                        });
                    }
                }
            }
            return items;
        }

        public static void UpdateCarouselMenuItemImage(Guid carouselMenuItemID, byte[] displayImage)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand("UPDATE CarouselMenuItem SET DisplayImage = @DisplayImage WHERE CarouselMenuItemID = @CarouselMenuItemID", connection))
            {
                command.Parameters.Add("DisplayImage", NpgsqlDbType.Bytea).Value = (object)displayImage ?? DBNull.Value;
                command.Parameters.AddWithValue("CarouselMenuItemID", carouselMenuItemID);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
