-- The MariaDB schema of both back ends: one table a model, the views and the stored procedures the code calls.

CREATE TABLE Author (
    AuthorID INT AUTO_INCREMENT PRIMARY KEY,
    AuthorName NVARCHAR(50),
    AuthorIntroduction NVARCHAR(500)
);

DELIMITER //

-- Rows startIndex..endIndex (counted from 1) of "select <sqlSelect> from <sqlTable>"; sqlTable carries its
-- where and order by. Both are T-SQL fragments of the DAL, so Convert(int,X) becomes CAST(X AS INT) first.
CREATE PROCEDURE Sp_SYS_YPartitionView(IN sqlSelect TEXT, IN sqlTable TEXT, IN startIndex INT, IN endIndex INT)
BEGIN
    SET @sql = REGEXP_REPLACE(CONCAT('select ', sqlSelect, ' from ', sqlTable),
        '(?i)\\bconvert\\s*\\(\\s*int\\s*,\\s*([^()]+?)\\s*\\)', 'CAST(\\1 AS INT)');
    SET @sql = CONCAT(@sql, ' limit ', startIndex - 1, ', ', endIndex - startIndex + 1);
    PREPARE stmt FROM @sql;
    EXECUTE stmt;
    DEALLOCATE PREPARE stmt;
END //

DELIMITER ;
