-- The quiz_db schema that Operations.DbOperations reads and calls. Safe to load again: tables are
-- created only when missing and procedures are replaced.

CREATE TABLE IF NOT EXISTS users (
    user_id INT AUTO_INCREMENT PRIMARY KEY,
    user_name VARCHAR(50) NOT NULL UNIQUE,
    password CHAR(32) NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS games (
    game_id INT AUTO_INCREMENT PRIMARY KEY,
    title VARCHAR(255) NOT NULL,
    allow_names VARCHAR(3) NOT NULL,
    time_limit INT NOT NULL,
    points_limit INT NOT NULL,
    start_msg VARCHAR(255) NOT NULL,
    pause_msg VARCHAR(255) NOT NULL,
    win_msg VARCHAR(255) NOT NULL,
    finish_msg VARCHAR(255) NOT NULL,
    question_points INT NOT NULL,
    status VARCHAR(20) NOT NULL DEFAULT 'Active',
    created_at DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    created_by INT NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS questions (
    question_id INT AUTO_INCREMENT PRIMARY KEY,
    title VARCHAR(255) NOT NULL,
    game_id INT NOT NULL,
    minus INT NOT NULL,
    points INT NOT NULL,
    type VARCHAR(10) NOT NULL,
    sort_order INT NOT NULL,
    created_at DATETIME(6) NOT NULL DEFAULT CURRENT_TIMESTAMP(6),
    created_by INT NOT NULL
) DEFAULT CHARSET = utf8mb4;

CREATE TABLE IF NOT EXISTS question_options (
    option_id INT AUTO_INCREMENT PRIMARY KEY,
    title VARCHAR(255) NOT NULL,
    question_id INT NOT NULL,
    is_correct VARCHAR(3) NOT NULL
) DEFAULT CHARSET = utf8mb4;

DELIMITER //

CREATE OR REPLACE PROCEDURE sp_qandai_game_add(IN param_title VARCHAR(255), IN param_allow_names VARCHAR(3),
    IN param_time_limit INT, IN param_points_limit INT, IN param_start_msg VARCHAR(255),
    IN param_pause_msg VARCHAR(255), IN param_win_msg VARCHAR(255), IN param_finish_msg VARCHAR(255),
    IN param_question_points INT, IN param_created_by INT, OUT param_new_game_id INT)
BEGIN
    INSERT INTO games (title, allow_names, time_limit, points_limit, start_msg, pause_msg, win_msg, finish_msg,
        question_points, created_by)
    VALUES (param_title, param_allow_names, param_time_limit, param_points_limit, param_start_msg, param_pause_msg,
        param_win_msg, param_finish_msg, param_question_points, param_created_by);
    SET param_new_game_id = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE sp_qandai_game_edit(IN param_game_id INT, IN param_title VARCHAR(255),
    IN param_allow_names VARCHAR(3), IN param_time_limit INT, IN param_points_limit INT,
    IN param_start_msg VARCHAR(255), IN param_pause_msg VARCHAR(255), IN param_win_msg VARCHAR(255),
    IN param_finish_msg VARCHAR(255), IN param_question_points INT, OUT param_is_success INT)
BEGIN
    UPDATE games SET title = param_title, allow_names = param_allow_names, time_limit = param_time_limit,
        points_limit = param_points_limit, start_msg = param_start_msg, pause_msg = param_pause_msg,
        win_msg = param_win_msg, finish_msg = param_finish_msg, question_points = param_question_points
    WHERE game_id = param_game_id;
    -- Counts the game rather than the changed rows, so saving unchanged values also succeeds.
    SELECT COUNT(*) INTO param_is_success FROM games WHERE game_id = param_game_id;
END //

CREATE OR REPLACE PROCEDURE sp_qandai_game_delete(IN param_game_id INT, OUT param_is_success INT)
BEGIN
    DELETE FROM question_options
    WHERE question_id IN (SELECT question_id FROM questions WHERE game_id = param_game_id);
    DELETE FROM questions WHERE game_id = param_game_id;
    DELETE FROM games WHERE game_id = param_game_id;
    SET param_is_success = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE sp_qandai_question_add(IN param_title VARCHAR(255), IN param_game_id INT,
    IN param_minus INT, IN param_points INT, IN param_type VARCHAR(10), IN param_sort_order INT,
    IN param_created_by INT, OUT param_new_question_id INT)
BEGIN
    INSERT INTO questions (title, game_id, minus, points, type, sort_order, created_by)
    VALUES (param_title, param_game_id, param_minus, param_points, param_type, param_sort_order, param_created_by);
    SET param_new_question_id = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE sp_qandai_question_edit(IN param_question_id INT, IN param_title VARCHAR(255),
    IN param_minus INT, IN param_points INT, IN param_type VARCHAR(10), OUT param_is_success INT)
BEGIN
    UPDATE questions SET title = param_title, minus = param_minus, points = param_points, type = param_type
    WHERE question_id = param_question_id;
    SELECT COUNT(*) INTO param_is_success FROM questions WHERE question_id = param_question_id;
END //

CREATE OR REPLACE PROCEDURE sp_qandai_question_delete(IN param_question_id INT, OUT param_is_success INT)
BEGIN
    DELETE FROM question_options WHERE question_id = param_question_id;
    DELETE FROM questions WHERE question_id = param_question_id;
    SET param_is_success = ROW_COUNT();
END //

CREATE OR REPLACE PROCEDURE sp_qandai_option_add(IN param_title VARCHAR(255), IN param_question_id INT,
    IN param_is_correct VARCHAR(3), OUT param_is_success INT)
BEGIN
    INSERT INTO question_options (title, question_id, is_correct)
    VALUES (param_title, param_question_id, param_is_correct);
    SET param_is_success = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE sp_qandai_option_deleteall(IN param_question_id INT, OUT param_is_success INT)
BEGIN
    -- Succeeds also when the question had no options, since an edit replaces them through here.
    DELETE FROM question_options WHERE question_id = param_question_id;
    SET param_is_success = 1;
END //

DELIMITER ;
