-- Stand-in for the stored procedures of the divisions' databases, which live on the company's
-- database servers and are not part of this code. Loaded into each stand-in database by
-- stubs/standin-db.sh, which also makes one function per line of stubs/procedures.txt.
-- A call answers the rows put into standin_rows for its procedure whose fields agree with the
-- call's parameters of the same name, and is recorded in standin_calls.

CREATE TABLE standin_rows(procedure text, row jsonb);

CREATE TABLE standin_calls(procedure text, parameters jsonb);

CREATE FUNCTION standin_answer(name text, parameters jsonb) RETURNS jsonb LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO standin_calls VALUES (name, parameters);
    RETURN COALESCE((
        SELECT jsonb_agg(r.row ORDER BY r.ctid)
        FROM standin_rows r
        WHERE r.procedure = name
          AND NOT EXISTS (
              SELECT 1 FROM jsonb_each(r.row) field
              WHERE parameters ? field.key
                AND parameters -> field.key <> 'null'::jsonb
                AND parameters -> field.key <> field.value)), '[]'::jsonb);
END
$$;
