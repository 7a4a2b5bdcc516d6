-- 1 when the security schema is complete (its last table and last procedure exist), 0 otherwise
-- (SqlUsuarioDA.ExistsSchema, before every login).
SELECT CASE WHEN EXISTS (SELECT 1 FROM information_schema.TABLES t
                         WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_NAME = 'RecursosIdioma')
             AND EXISTS (SELECT 1 FROM information_schema.ROUTINES r
                         WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = 'GALVONIX_Language_RecursosIdioma_insert_ForIdioma')
            THEN 1 ELSE 0 END AS SchemaExists;
