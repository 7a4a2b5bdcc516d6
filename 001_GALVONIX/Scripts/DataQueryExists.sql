-- 1 when the DataSet mapping schema is complete (its last table and last procedure exist), 0 otherwise
-- (SqlDataSetMappingDA.ExistsSchema).
SELECT CASE WHEN EXISTS (SELECT 1 FROM information_schema.TABLES t
                         WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_NAME = 'DataColumns')
             AND EXISTS (SELECT 1 FROM information_schema.ROUTINES r
                         WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = 'GALVONIX_Core_DataSetMapping_delete_ByID')
            THEN 1 ELSE 0 END AS SchemaExists;
