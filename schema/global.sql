-- Global: coupon campaigns.
USE `eod_global`;

CREATE TABLE `table_igaworks_coupon` (
    `campaign_key` VARCHAR(64) NOT NULL PRIMARY KEY,
    `valid_nickname_creation_date` DATETIME NOT NULL,
    `reward1` INT NOT NULL,
    `count1` INT NOT NULL,
    `is_lotto1` TINYINT(1) NOT NULL,
    `reward2` INT NOT NULL,
    `count2` INT NOT NULL,
    `is_lotto2` TINYINT(1) NOT NULL,
    `reward3` INT NOT NULL,
    `count3` INT NOT NULL,
    `is_lotto3` TINYINT(1) NOT NULL,
    `reward4` INT NOT NULL,
    `count4` INT NOT NULL,
    `is_lotto4` TINYINT(1) NOT NULL,
    `reward5` INT NOT NULL,
    `count5` INT NOT NULL,
    `is_lotto5` TINYINT(1) NOT NULL,
    `is_delete` TINYINT(1) NOT NULL,
    `deleted_administrator` VARCHAR(64) NOT NULL,
    `deleted_datetime` DATETIME NOT NULL,
    `disposer` VARCHAR(64),
    `reason_text` VARCHAR(256),
    `creation_datetime` DATETIME NOT NULL
);
