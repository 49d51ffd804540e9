using System;
namespace Sybase.UnwiredPlatform.Data
{
    /// <summary>
    /// Contains SQL statement(s) to create tables in Local/Base/Data Database
    /// </summary>
    sealed class DatabaseCreationSql
    {
        /// <summary>
        /// TABLE profile in local database (detail)
        /// </summary>
        internal const String Local_Table_Profile = "create table \"profile\" (\r\n            \"pname\" varchar(50) not null, \r\n            \"mlserver\" varchar(256) null, \r\n            \"mlport\" int null, \r\n            \"mlstreamtype\" varchar(10) null, \r\n            \"mlstreamparams\" varchar(256) null, \r\n            \"rid\" int null, \r\n            \"username\" varchar(128) null, \r\n            \"password\" varchar(128) null,\r\n            \"uahost\" varchar(256) null,\r\n            \"active\" bit not null default 0,\r\n            \"ridName\" varchar(256) null,\r\n            \"uagid\" uniqueidentifier not null default newid(),\r\n            \"uaauthprotocol\" varchar(10) not null default 'HTTP',\r\n            \"encryptionkey\" varchar(128) null,\r\n            //\"afariaserver\" varchar (256) null,\r\n            //\"afariachannel\" varchar (128) null,\r\n            //\"afariaport\" int null,\r\n            //\"afariaauthserver\" varchar (256) null,\r\n            //\"afariaauthserverport\" int null,\r\n            primary key ( \"uagid\", \"pname\" ))";

        /// <summary>
        /// Properties table in data database, property index table
        /// </summary>
        internal const String Data_Table_Property = "create table \"property\" (\r\n        \"uagid\" uniqueidentifier not null default newid(),\r\n        \"name\" varchar (256) not null,\r\n        \"value\" varchar (256) not null,\r\n        primary key (\"uagid\"),\r\n        unique (\"name\"))";

        /// <summary>
        /// Only constants; no instances
        /// </summary>
        private DatabaseCreationSql()
        {
        }
    }
}
