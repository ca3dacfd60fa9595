/*
 * Copies database records to and from a binary stream, column by column in the order the table
 * schema reports. The writers read one row by ID and emit each column by kind, optionally
 * encrypting strings and compressing and encrypting blobs. The reader consumes the same layout and
 * reverses those steps. It then inserts the row into a table renamed from the source and stores
 * any blob afterwards by the row's old ID. Both sides share a static cache of the last table's
 * columns and the static encodeElements flag, so saving and loading need the same schema and flag
 * value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Globalization;
using System.Data.Common;



namespace MyApplication
{
    static class TransformClass
    {
        /// <summary>
        /// Name of the table whose schema is currently in columns. Each entry point rereads the
        /// schema only when the table name differs from this.
        /// </summary>
        static string currentTable = "";
        /// <summary>
        /// Column kinds in schema order; this order is the stream layout, with one field per
        /// column.
        /// </summary>
        static List<ColumnDescription> columns = new List<ColumnDescription>();
        /// <summary>
        /// Must have the same value on save and load. When true, strings and blob bytes pass
        /// through CryptoClass.
        /// </summary>
        public static bool encodeElements = false;

        /// <summary>
        /// Writes nothing when no row has the ID, so the record is then absent from the stream.
        /// Int, Double and String columns are written with BinaryWriter, strings with their length
        /// prefix. A blob is written as a compressed flag, an Int32 length and the bytes.
        /// </summary>
        public static void saveRecordToStream(int recordId, string tableName, BinaryWriter binaryWriter)
        {
            // currentTable is set only after readTableColumns succeeds, so a schema that throws is
            // read again on the next call.
            if (currentTable != tableName)
            {//obetnij liy tylko jeli si zmienia tabela
                readTableColumns(tableName);
                currentTable = tableName;
            }
            int intField;
            string stringField;
            double decimalField;
            
            Byte[] pictureBuffer = null;
            Byte[] compressedBuffer = null;
            Int32 pictureBufferLength = 0;
            Boolean wasCompressed = false;


            string q = "SELECT * FROM " + tableName + " WHERE ID='" + recordId + "'";
            using (DbDataReader readerData = MemoBase.GetDataReader(q))
            if (readerData.Read())
            {

                for (int i = 0; i < columns.Count; i++)
                {
                    if (columns[i].ColumnType == ColumnTypes.Int)
                    {
                        // Values are fetched by column name, but their stream order still follows
                        // columns.
                        intField = readerData.GetInt32(readerData.GetOrdinal(columns[i].Name));
                        binaryWriter.Write(intField);
                    }
                    if (columns[i].ColumnType == ColumnTypes.Double)
                    {
                        decimalField = readerData.GetDouble(readerData.GetOrdinal(columns[i].Name));
                        binaryWriter.Write(decimalField);
                    }
                    if (columns[i].ColumnType == ColumnTypes.String)
                    {
                        stringField = readerData.GetString(readerData.GetOrdinal(columns[i].Name));
                        if (encodeElements)
                        {
                            binaryWriter.Write(CryptoClass.EncryptString(stringField));
                        }
                        else
                        {
                            binaryWriter.Write(stringField);
                        }
                    }
                    if (columns[i].ColumnType == ColumnTypes.Blob)
                    {
                        wasCompressed = false;
                        pictureBuffer = MemoBase.LoadPicture(tableName, recordId, columns[i].Name); 
                        
                        

                        // The compressed form is kept only when it is strictly smaller. A
                        // 1000-byte picture that compresses to 1200 bytes is stored raw, with the
                        // flag false.
                        compressedBuffer = Compression.Compress(pictureBuffer); //sprawdzi czy przypadkiem compressed nie bdzie wikszy
                        if (compressedBuffer.Length < pictureBuffer.Length)
                        {
                            wasCompressed = true;
                            pictureBuffer = compressedBuffer;
                        }
                            
                        
                        // Encryption runs after compression, so the reader must decrypt first and
                        // then decompress.
                        if (encodeElements)
                        {
                            Byte[] encryptedBuffer = CryptoClass.EncryptBytes(pictureBuffer);
                            pictureBuffer = encryptedBuffer;
                        }
                        
                        
                        // The length is that of the final bytes, so the reader can take exactly
                        // that many with ReadBytes.
                        pictureBufferLength = pictureBuffer.Length;
                        binaryWriter.Write(wasCompressed);
                        binaryWriter.Write(pictureBufferLength);
                        binaryWriter.Write(pictureBuffer);
                    }
                }             
            }              
        }

        /// <summary>
        /// Uses the same layout as saveRecordToStream for PSEXERCISES but resets repetition state.
        /// ANSWER, REPETITIONS, STAGE and ISOUTSTANDING are written as 0, and NEXTREPETITION and
        /// LEARNINGPROCESS as 0.0. All other columns are written as stored.
        /// </summary>
        public static void saveExerciseRecordToStreamWithoutLearningParams(int recordId, BinaryWriter binaryWriter)
        {
            if (currentTable != "PSEXERCISES")
            {//obetnij liy tylko jeli si zmienia tabela
                readTableColumns("PSEXERCISES");
                currentTable = "PSEXERCISES";
            }
            int intField;
            string stringField;
            double decimalField;

            Byte[] pictureBuffer = null;
            Byte[] compressedBuffer = null;
            Int32 pictureBufferLength = 0;
            Boolean wasCompressed = false;


            string q = "SELECT * FROM " + "PSEXERCISES" + " WHERE ID='" + recordId + "'";
            using (DbDataReader readerData = MemoBase.GetDataReader(q))
            if (readerData.Read())
            {

                for (int i = 0; i < columns.Count; i++)
                {
                    if (columns[i].ColumnType == ColumnTypes.Int)
                    {
                        intField = readerData.GetInt32(readerData.GetOrdinal(columns[i].Name));
                        // The name checks only replace the value; the field is still written, so
                        // the layout stays aligned with the reader.
                        if (columns[i].Name == "ANSWER")
                        {
                            intField = 0;
                        }
                        if (columns[i].Name == "REPETITIONS")
                        {
                            intField = 0;
                        }
                        if (columns[i].Name == "STAGE")
                        {
                            intField = 0;
                        }
                        if (columns[i].Name == "ISOUTSTANDING")
                        {
                            intField = 0;
                        }   
                        binaryWriter.Write(intField);
                    }
                    if (columns[i].ColumnType == ColumnTypes.Double)
                    {
                        decimalField = readerData.GetDouble(readerData.GetOrdinal(columns[i].Name));
                        if (columns[i].Name == "NEXTREPETITION")
                        {
                            decimalField = 0.0;
                        }
                        if (columns[i].Name == "LEARNINGPROCESS")
                        {
                            decimalField = 0.0;
                        }
                        binaryWriter.Write(decimalField);
                    }
                    if (columns[i].ColumnType == ColumnTypes.String)
                    {

                        stringField = readerData.GetString(readerData.GetOrdinal(columns[i].Name));
                        if (encodeElements)
                        {
                            binaryWriter.Write(CryptoClass.EncryptString(stringField));
                        }
                        else
                        {
                            binaryWriter.Write(stringField);
                        }
                        
                    }
                    if (columns[i].ColumnType == ColumnTypes.Blob)
                    {
                        wasCompressed = false;
                        pictureBuffer = MemoBase.LoadPicture("PSEXERCISES", recordId, columns[i].Name);


                        compressedBuffer = Compression.Compress(pictureBuffer);
                        if (compressedBuffer.Length < pictureBuffer.Length)
                        {
                            wasCompressed = true;
                            pictureBuffer = compressedBuffer;
                        }
                           
                        
                        if (encodeElements)
                        {
                            pictureBuffer = CryptoClass.EncryptBytes(pictureBuffer);
                        }
                        pictureBufferLength = pictureBuffer.Length;
                        binaryWriter.Write(wasCompressed);
                        binaryWriter.Write(pictureBufferLength);
                        binaryWriter.Write(pictureBuffer);
                    }
                }
            }
        }

        /// <summary>
        /// Reads one record in the layout the writers produce, which lines up only when columns
        /// holds the same schema as on save. Every value, numbers included, is quoted in a single
        /// INSERT. The blob column goes in as an empty string, and its bytes are stored afterwards
        /// with UpdatePicture.
        /// </summary>
        public static void getRecordFromStreamToBase(string tableName, BinaryReader binaryReader)
        {
            if (currentTable != tableName)
            {//obetnij linijki tylko jeli si zmienia tabela
                readTableColumns(tableName);
                currentTable = tableName;
            }

            string fieldWithComas;
            int intField = 0;
            string stringField;
            double decimalField = 0.0;
            bool wasCompressed = false;
            int pictureBufferLength = 0;
            byte[] pictureBuffer = null;
            string tableColumns = "";
            string columnWithValues = "";
            string columnWithPicture = "";

            int oldID = 0;

            columnWithPicture = "";
            for (int i = 0; i < columns.Count; i++)
            {

                fieldWithComas = "";
                if (columns[i].ColumnType == ColumnTypes.Int)
                {
                    intField = binaryReader.ReadInt32();
                    fieldWithComas = intField.ToString(CultureInfo.InvariantCulture);

                    // The ID is kept so the blob can be written to the new row afterwards.
                    if (columns[i].Name == "ID")
                    {
                        oldID = intField;
                    }
                }
                if (columns[i].ColumnType == ColumnTypes.Double)
                {
                    decimalField = binaryReader.ReadDouble();
                    // Invariant culture writes 2.5 rather than a comma form under other machine
                    // cultures.
                    fieldWithComas = decimalField.ToString(CultureInfo.InvariantCulture);
                }
                if (columns[i].ColumnType == ColumnTypes.String)
                {
                    stringField = binaryReader.ReadString();
                    if (encodeElements)
                    {
                        stringField=CryptoClass.DecryptString(stringField);
                    }
                    // Doubles single quotes for the SQL literal, so it's becomes it''s.
                    fieldWithComas = stringField.Replace("\'", "\'\'");


                }
                if (columns[i].ColumnType == ColumnTypes.Blob)
                {
                    columnWithPicture = columns[i].Name;
                    wasCompressed =binaryReader.ReadBoolean();
                    pictureBufferLength = binaryReader.ReadInt32();
                    pictureBuffer = binaryReader.ReadBytes(pictureBufferLength);

                    // Undoes the writer's steps in reverse: decrypt, then decompress only if the
                    // flag says the compressed form was kept.
                    if (encodeElements)
                    {
                        Byte[] decryptedBuffer = CryptoClass.DecryptBytes(pictureBuffer);
                        pictureBuffer = decryptedBuffer;
                    }

                    if (wasCompressed)
                    {
                        pictureBuffer = Compression.Decompress(pictureBuffer);
                    }

                    // An empty placeholder keeps the column list and the value list the same
                    // length.
                    fieldWithComas = "";
                    //insert data to table without picture data
                }

                // The first column starts both lists without a leading comma.
                if (i == 0)
                {
                    tableColumns = columns[i].Name;
                    columnWithValues = "\'" + fieldWithComas + "\'";
                }
                else
                {
                    tableColumns = tableColumns + "," + columns[i].Name;
                    columnWithValues = columnWithValues + ",\'" + fieldWithComas + "\'";
                }
            }

            // Rows land in the renamed table, not in the table the schema was read from.
            tableName = getNewTableName(tableName);

            string insertRecordQuery = "INSERT INTO " + tableName + "(" +
                tableColumns + ")" + " VALUES(" + columnWithValues + ")";
            MemoBase.ExecuteNonQuery(insertRecordQuery);

            // Skipped when the table has no blob column or when the ID is 0 or less.
            if (columnWithPicture.Length > 0 && oldID > 0)
            {
                MemoBase.UpdatePicture(tableName, oldID, columnWithPicture, pictureBuffer);
            }
        }

        /// <summary>
        /// Replaces the first two characters with MV, so PSEXERCISES becomes MVEXERCISES. A name
        /// shorter than two characters makes Substring throw.
        /// </summary>
        public static string getNewTableName(string tableName)
        {

            tableName = tableName.Substring(2);
            tableName = "MV" + tableName;

            return tableName;
        }

        /// <summary>
        /// Reads the schema without rows and rebuilds columns in schema order. From each schema row
        /// it takes index 0 as the name and index 12 as the type text. A type that getColumnKind
        /// cannot classify throws ArgumentException and leaves columns partly filled.
        /// </summary>
        private static void readTableColumns(string tableName)
        {
            columns.Clear();
            string columnName = "";
            string columnTypeName = "";
            ColumnTypes columnType;
            string q = "SELECT * FROM " + tableName;
            DbDataReader drSchema = MemoBase.GetDataReaderSchemaOnly(q);
            int recordsCount = drSchema.GetSchemaTable().Rows.Count;

            for (int iterator = 0; iterator < recordsCount; iterator++)
            {
                columnName = drSchema.GetSchemaTable().Rows[iterator][0].ToString();
                columnTypeName = drSchema.GetSchemaTable().Rows[iterator][12].ToString();
                columnType = getColumnKind(columnTypeName);
                if (columnType == ColumnTypes.None)
                {
                    throw new ArgumentException();
                }
                columns.Add(new ColumnDescription(columnName, columnType));

            }
            drSchema.Dispose();
        }

        /// <summary>
        /// Classifies by substring, tested in the order Int, String, Double, Byte. For example,
        /// System.Int32 gives Int, System.Byte[] gives Blob and System.DateTime gives None.
        /// </summary>
        private static ColumnTypes getColumnKind(string columnType)
        {
            if (columnType.IndexOf("Int", StringComparison.Ordinal) > -1)
            {
                return ColumnTypes.Int;
            }
            if (columnType.IndexOf("String", StringComparison.Ordinal) > -1)
            {
                return ColumnTypes.String;
            }
            if (columnType.IndexOf("Double", StringComparison.Ordinal) > -1)
            {
                return ColumnTypes.Double;
            }
            if (columnType.IndexOf("Byte", StringComparison.Ordinal) > -1)
            {
                return ColumnTypes.Blob;
            }
            return ColumnTypes.None;
        }

    }

    /// <summary>
    /// Name and kind of one column, as readTableColumns reads them from the schema.
    /// </summary>
    class ColumnDescription
    {
        public ColumnDescription(string name, ColumnTypes columnTypes)
        {
            this.Name = name;
            this.ColumnType = columnTypes;
        }

        public string Name { get; set; }
        public ColumnTypes ColumnType { get; set; }
    }
 }
