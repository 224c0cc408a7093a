/*
 * Keeps games, each game's questions and each question's options as one nested XML tree in a file
 * under the user's Personal folder, and offers add, edit, delete and read operations on it. The
 * constructor makes sure the folder and a file with an empty Games root exist. Each add, edit,
 * delete and get method first calls Load to reread the whole file into _doc and _root. Writers
 * then change that tree and call Save to write the entire document back; readers copy element text
 * into Game, Question or Option objects. Records are found by the text of their first child
 * element, and a new id is one more than the last sibling's id. Failures become a false return or
 * an empty or partly filled result, not an exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace QandAi.Operations
{
  public class XmlOperations
  {
    //  A Place To Store Variables Globally
    private XmlDocument _doc;
    /// <summary>
    /// Document element of the loaded file; every lookup starts from its children, each of which is
    /// treated as one Game record.
    /// </summary>
    private XmlElement _root;
    /// <summary>
    /// Backing field for ReturnValue. Only AddGameOffline and AddQuestionOffline set it, to the id
    /// they just created; AddOptionOffline leaves it holding whatever the previous call stored.
    /// </summary>
    private String strReturnValue;

    //  Create A Public Property For The Return Value
    public String ReturnValue
    {
      //  Set Stuff
      set
      {
        //  Pass Value To strReturnValue
        strReturnValue = value;
      }

      //  Get Stuff
      get
      {
        //  Return The Value
        return strReturnValue;
      }
    }

    //  Variables Fpr Global File Operations
    private String _dirpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\QandAi-II";
    /// <summary>
    /// The file sits inside _dirpath, so Initialize creates the folder before the file, because
    /// opening a FileStream with FileMode.Create fails when the directory is missing.
    /// </summary>
    private String _filpath  = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\QandAi-II\GamesOffline.xml" ;

    //  Load The Class
    public XmlOperations()
    {
      // Runs at construction so any later Load finds a readable file with at least a root element;
      // it does not fill _doc or _root.
      Initialize();
    }

    //  Create The Games XML File If It Does Not Exist
    private void Initialize()
    {
      //  Check If Directory Exists
      if (!Directory.Exists(_dirpath))
      {
        //  Create The Directory
        Directory.CreateDirectory(_dirpath);
      }

      //  Check If File Exists
      if (!File.Exists(_filpath))
      {
        // Reached only when File.Exists is false, so an existing file and its games are never
        // truncated here.
        FileStream stream = new FileStream(_filpath, FileMode.Create, FileAccess.ReadWrite);
        StreamWriter writer = new StreamWriter(stream);

        //  File Does not Exists, Create The File
        writer.WriteLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
        // The self-closing root gives Load a DocumentElement with zero children, so the first
        // AddGameOffline takes the branch that assigns id "1".
        writer.WriteLine(@"<Games />");
        writer.Flush();
        // Closing the writer also closes the stream under it, releasing the file handle so the
        // first Load can open the file.
        writer.Close();
        stream.Close();
      }
    }

    /// <summary>
    /// Builds a fresh XmlDocument on every call, so any change made to the previous tree and not
    /// saved is dropped.
    /// </summary>
    public void Load()
    {
      //  First Load The File
      try
      {
        _doc = new XmlDocument();
        // With no resolver the parser does not fetch external resources, such as DTDs, that the
        // file might reference.
        _doc.XmlResolver = null;
        _doc.Load(_filpath);
        // Normally the Games element written by Initialize; every search below reads its
        // ChildNodes as the list of games.
        _root = _doc.DocumentElement;
      }
      catch (Exception error)
      {
        // Passes the failure on to the caller; the add, edit, delete and get methods catch it in
        // their own try blocks.
        throw error;
      }
    }

    public void Save()
    {
      //  Save The File
      try
      {
        // Overwrites the whole file with the current tree, so the file reflects only what the last
        // Load read plus the caller's changes.
        _doc.Save(_filpath);
      }
      catch (Exception error)
      {
        throw error;
      }
    }

    /// <summary>
    /// Appends one Game element holding a new id, the fields of game_, today's date and an empty
    /// Questions container. Returns true and sets ReturnValue to the new id; if Load, the id parse
    /// or Save throws, it returns false and ReturnValue keeps its old value.
    /// </summary>
    public bool AddGameOffline(Game game_)
    {
      try
      {
        String id_ = "";
        Load();
        // With no games yet the id is "1"; otherwise it is taken from the last game in document
        // order.
        if (_root.ChildNodes.Count > 0)
        {
          // Reads the first child of the last Game (its game_id), parses it and adds one: a last
          // id of "7" gives "8". The id comes from the last record, not the largest, so with games
          // 1, 2, 3 and game 3 deleted the next id is "3" again. Text that is not an integer makes
          // Convert.ToInt32 throw and the method return false.
          id_ = (Convert.ToInt32(_root.ChildNodes[_root.ChildNodes.Count - 1].ChildNodes[0].InnerText.Trim().ToLower()) + 1).ToString();
        }
        else
        {
          id_ = "1";
        }

        XmlNode node = _doc.CreateNode(XmlNodeType.Element, "Game", null);
        // The Game element joins the tree before it has children; nothing reaches the file until
        // Save, so the order is harmless.
        _root.AppendChild(node);

        // game_id must stay the first child appended, because every lookup in this class
        // identifies a game by ChildNodes[0].
        XmlNode game_id = _doc.CreateNode(XmlNodeType.Element, "game_id", null);
        XmlNode title = _doc.CreateNode(XmlNodeType.Element, "title", null);
        XmlNode allow_names = _doc.CreateNode(XmlNodeType.Element, "allow_names", null);
        XmlNode time_limit = _doc.CreateNode(XmlNodeType.Element, "time_limit", null);
        XmlNode points_limit = _doc.CreateNode(XmlNodeType.Element, "points_limit", null);
        XmlNode start_msg = _doc.CreateNode(XmlNodeType.Element, "start_msg", null);
        XmlNode pause_msg = _doc.CreateNode(XmlNodeType.Element, "pause_msg", null);
        XmlNode win_msg = _doc.CreateNode(XmlNodeType.Element, "win_msg", null);
        XmlNode finish_msg = _doc.CreateNode(XmlNodeType.Element, "finish_msg", null);
        XmlNode question_points = _doc.CreateNode(XmlNodeType.Element, "question_points", null);
        XmlNode created_at = _doc.CreateNode(XmlNodeType.Element, "created_at", null);
        XmlNode Questions = _doc.CreateNode(XmlNodeType.Element, "Questions", null);

        // The generated id is used; any game_id already set on game_ is ignored here.
        game_id.InnerText = id_;
        title.InnerText = game_.title;
        allow_names.InnerText = game_.allow_names;
        time_limit.InnerText = game_.time_limit;
        points_limit.InnerText = game_.points_limit;
        start_msg.InnerText = game_.start_msg;
        pause_msg.InnerText = game_.pause_msg;
        win_msg.InnerText = game_.win_msg;
        finish_msg.InnerText = game_.finish_msg;
        question_points.InnerText = game_.question_points;
        // The creation date is the local date in yyyy-MM-dd form; game_.created_at is not read.
        created_at.InnerText = DateTime.Now.ToString("yyyy-MM-dd");

        node.AppendChild(game_id);
        node.AppendChild(title);
        node.AppendChild(allow_names);
        node.AppendChild(time_limit);
        node.AppendChild(points_limit);
        node.AppendChild(start_msg);
        node.AppendChild(pause_msg);
        node.AppendChild(win_msg);
        node.AppendChild(finish_msg);
        node.AppendChild(question_points);
        node.AppendChild(created_at);
        // Appending an empty Questions element lets AddQuestionOffline find the container by name
        // and start its ids at "1".
        node.AppendChild(Questions);

        // Save runs only after the whole record is built, so a failure above leaves the file
        // unchanged.
        Save();
        ReturnValue = id_;
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Adds one Question under the game whose id text equals game_id_. If no game matches, nothing
    /// is added, but the file is still saved, the method returns true and ReturnValue becomes an
    /// empty string.
    /// </summary>
    public bool AddQuestionOffline(String game_id_, Question question_)
    {
      try
      {
        String id_ = "";
        Load();
        foreach (XmlNode node in _root.ChildNodes)
        {
          // Only the stored id is trimmed and lowercased; game_id_ is compared as passed, so an
          // argument with spaces or capitals never matches.
          if (node.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach (XmlNode node2 in node.ChildNodes)
            {
              // The Questions container is found by element name, not by position, so its place
              // among the game's children does not matter.
              if (node2.Name.Trim().Equals("Questions"))
              {
                if (node2.ChildNodes.Count > 0)
                {
                  // Same rule as for games, applied to this game's questions only, so ids restart
                  // in every game: a Questions list whose last question_id is "2" gives "3".
                  id_ = (Convert.ToInt32(node2.ChildNodes[node2.ChildNodes.Count - 1].ChildNodes[0].InnerText.Trim().ToLower()) + 1).ToString();
                }
                else
                {
                  id_ = "1";
                }

                XmlNode node3 = _doc.CreateNode(XmlNodeType.Element, "Question", null);
                node2.AppendChild(node3);

                XmlNode question_id = _doc.CreateNode(XmlNodeType.Element, "question_id", null);
                XmlNode title = _doc.CreateNode(XmlNodeType.Element, "title", null);
                // The stored game_id comes from question_, not from game_id_, so the two can
                // differ if the caller passes mismatched values.
                XmlNode game_id = _doc.CreateNode(XmlNodeType.Element, "game_id", null);
                XmlNode minus = _doc.CreateNode(XmlNodeType.Element, "minus", null);
                XmlNode points = _doc.CreateNode(XmlNodeType.Element, "points", null);
                XmlNode type = _doc.CreateNode(XmlNodeType.Element, "type", null);
                XmlNode sort_order = _doc.CreateNode(XmlNodeType.Element, "sort_order", null);
                XmlNode created_at = _doc.CreateNode(XmlNodeType.Element, "created_at", null);
                // An empty Options container is added so AddOptionOffline can find it by name.
                XmlNode Options = _doc.CreateNode(XmlNodeType.Element, "Options", null);

                question_id.InnerText = id_;
                title.InnerText = question_.title;
                game_id.InnerText = question_.game_id;
                minus.InnerText = question_.minus;
                points.InnerText = question_.points;
                type.InnerText = question_.type;
                sort_order.InnerText = question_.sort_order;
                created_at.InnerText = DateTime.Now.ToString("yyyy-MM-dd");

                node3.AppendChild(question_id);
                node3.AppendChild(title);
                node3.AppendChild(game_id);
                node3.AppendChild(minus);
                node3.AppendChild(points);
                node3.AppendChild(type);
                node3.AppendChild(sort_order);
                node3.AppendChild(created_at);
                node3.AppendChild(Options);

                // Stops after the first Questions element; the following break stops after the
                // first matching game, so a duplicate game id later in the file is never touched.
                break;
              }
            }
            break;
          }
        }
        // Reached whether or not a game matched, which is why a missing game still returns true.
        Save();
        ReturnValue = id_;
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Adds one Option under the question matching question_id_ inside the game matching game_id_.
    /// It returns true even when either id finds nothing, and unlike the other add methods it never
    /// sets ReturnValue, so the new option id is not reported.
    /// </summary>
    public bool AddOptionOffline(String game_id_, String question_id_, Option option_)
    {
      try
      {
        String id_ = "";
        Load();
        foreach (XmlNode n1 in _root.ChildNodes)
        {
          if (n1.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach (XmlNode n2 in n1.ChildNodes)
            {
              if (n2.Name.Trim().Equals("Questions"))
              {
                foreach (XmlNode n3 in n2.ChildNodes)
                {
                  // The question is matched by its first child, question_id, with the same
                  // trimmed, lowercased comparison used for games.
                  if (n3.ChildNodes[0].InnerText.Trim().ToLower().Equals(question_id_))
                  {
                    foreach (XmlNode n4 in n3.ChildNodes)
                    {
                      if (n4.Name.Trim().Equals("Options"))
                      {
                        if (n4.ChildNodes.Count > 0)
                        {
                          // Option ids count per question: a last option_id of "4" gives "5", and
                          // an empty Options element gives "1".
                          id_ = (Convert.ToInt32(n4.ChildNodes[n4.ChildNodes.Count - 1].ChildNodes[0].InnerText.Trim().ToLower()) + 1).ToString();
                        }
                        else
                        {
                          id_ = "1";
                        }

                        XmlNode node = _doc.CreateNode(XmlNodeType.Element, "Option", null);
                        n4.AppendChild(node);

                        XmlNode option_id = _doc.CreateNode(XmlNodeType.Element, "option_id", null);
                        XmlNode title = _doc.CreateNode(XmlNodeType.Element, "title", null);
                        XmlNode question_id = _doc.CreateNode(XmlNodeType.Element, "question_id", null);
                        XmlNode is_correct = _doc.CreateNode(XmlNodeType.Element, "is_correct", null);

                        option_id.InnerText = id_;
                        title.InnerText = option_.title;
                        // question_id is copied from option_, not from question_id_.
                        question_id.InnerText = option_.question_id;
                        is_correct.InnerText = option_.is_correct;

                        node.AppendChild(option_id);
                        node.AppendChild(title);
                        node.AppendChild(question_id);
                        node.AppendChild(is_correct);

                        // Each break ends its loop at the first match, from the Options element
                        // outward to the game.
                        break;
                      }
                    }
                    break;
                  }
                }
                break;
              }
            }
            break;
          }
        }
        Save();
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Rewrites the fields of the game whose first child equals game.game_id, matching each child
    /// by element name. Questions is not in the list, so the game's questions and options survive
    /// the edit; elements missing from the record are not created.
    /// </summary>
    public bool EditGameOffline(Game game)
    {
      try
      {
        Load();
        foreach (XmlNode node in _root.ChildNodes)
        {
          if (node.ChildNodes[0].InnerText.Trim().ToLower().Equals(game.game_id))
          {
            foreach (XmlNode node2 in node.ChildNodes)
            {
              if (node2.Name.Trim().ToLower().Equals("game_id"))
              {
                // Writes back the same id text the record was matched on, apart from any trimming
                // or case change.
                node2.InnerText = game.game_id;
              }
              else if (node2.Name.Trim().ToLower().Equals("title"))
              {
                node2.InnerText = game.title;
              }
              else if (node2.Name.Trim().ToLower().Equals("allow_names"))
              {
                node2.InnerText = game.allow_names;
              }
              else if (node2.Name.Trim().ToLower().Equals("time_limit"))
              {
                node2.InnerText = game.time_limit;
              }
              else if (node2.Name.Trim().ToLower().Equals("points_limit"))
              {
                node2.InnerText = game.points_limit;
              }
              else if (node2.Name.Trim().ToLower().Equals("start_msg"))
              {
                node2.InnerText = game.start_msg;
              }
              else if (node2.Name.Trim().ToLower().Equals("pause_msg"))
              {
                node2.InnerText = game.pause_msg;
              }
              else if (node2.Name.Trim().ToLower().Equals("win_msg"))
              {
                node2.InnerText = game.win_msg;
              }
              else if (node2.Name.Trim().ToLower().Equals("finish_msg"))
              {
                node2.InnerText = game.finish_msg;
              }
              else if (node2.Name.Trim().ToLower().Equals("question_points"))
              {
                node2.InnerText = game.question_points;
              }
              else if (node2.Name.Trim().ToLower().Equals("created_at"))
              {
                // created_at is overwritten with whatever the caller passes, so passing the value
                // read by GetGameOffline keeps the original date.
                node2.InnerText = game.created_at;
              }
            }
            // Stops at the first matching game; if none matches, the unchanged document is still
            // saved and true returned.
            break;
          }
        }
        Save();
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Updates one question found by question.question_id inside the game matching game_id_.
    /// Options is not in the name list, so the question's options are kept.
    /// </summary>
    public bool EditQuestionOffline(String game_id_, Question question)
    {
      try
      {
        Load();
        foreach (XmlNode n1 in _root.ChildNodes)
        {
          if (n1.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach (XmlNode n2 in n1.ChildNodes)
            {
              if (n2.Name.Trim().Equals("Questions"))
              {
                foreach (XmlNode n3 in n2.ChildNodes)
                {
                  if (n3.ChildNodes[0].InnerText.Trim().ToLower().Equals(question.question_id))
                  {
                    foreach (XmlNode node in n3.ChildNodes)
                    {
                      if (node.Name.Trim().ToLower().Equals("question_id"))
                      {
                        node.InnerText = question.question_id;
                      }
                      else if (node.Name.Trim().ToLower().Equals("title"))
                      {
                        node.InnerText = question.title;
                      }
                      else if (node.Name.Trim().ToLower().Equals("game_id"))
                      {
                        // The game_id field is set from question, so a mismatched value here makes
                        // the stored field disagree with the game the question sits under.
                        node.InnerText = question.game_id;
                      }
                      else if (node.Name.Trim().ToLower().Equals("minus"))
                      {
                        node.InnerText = question.minus;
                      }
                      else if (node.Name.Trim().ToLower().Equals("points"))
                      {
                        node.InnerText = question.points;
                      }
                      else if (node.Name.Trim().ToLower().Equals("type"))
                      {
                        node.InnerText = question.type;
                      }
                      else if (node.Name.Trim().ToLower().Equals("sort_order"))
                      {
                        node.InnerText = question.sort_order;
                      }
                      else if (node.Name.Trim().ToLower().Equals("created_at"))
                      {
                        node.InnerText = question.created_at;
                      }
                    }
                    // These breaks end the search at the first matching question and game, so at
                    // most one question is changed.
                    break;
                  }
                }
                break;
              }
            }
            break;
          }
        }
        Save();
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Removes the first Game whose id matches, and with it all of that game's questions and
    /// options.
    /// </summary>
    public bool DeleteGameOffline(String game_id_)
    {
      try
      {
        Load();
        foreach (XmlNode node in _root.ChildNodes)
        {
          if (node.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            _root.RemoveChild(node);
            // Leaving the loop right after RemoveChild stops it from enumerating further over the
            // child list it has just changed.
            break;
          }
        }
        // Saved even when nothing matched; the result is true either way.
        Save();
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Removes one question, with its options, from the matching game; an unknown game or question
    /// id leaves the tree as it was and still returns true.
    /// </summary>
    public bool DeleteQuestionOffline(String game_id_, String question_id_)
    {
      try
      {
        Load();
        foreach (XmlNode n1 in _root.ChildNodes)
        {
          if ( n1.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach(XmlNode n2 in n1.ChildNodes)
            {
              if (n2.Name.Trim().Equals("Questions"))
              {
                foreach (XmlNode node in n2.ChildNodes)
                {
                  if (node.ChildNodes[0].InnerText.Trim().ToLower().Equals(question_id_))
                  {
                    n2.RemoveChild(node);
                    // Ends enumeration of the Questions children immediately after one of them is
                    // removed.
                    break;
                  }
                }
                break;
              }
            }
            break;
          }
        }
        Save();
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Empties the Options container of one question while keeping the element itself, so a later
    /// AddOptionOffline finds it and restarts option ids at "1".
    /// </summary>
    public bool DeleteOptionsOffline(String game_id_, String question_id_)
    {
      try
      {
        Load();
        foreach (XmlNode n1 in _root.ChildNodes)
        {
          if (n1.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach (XmlNode n2 in n1.ChildNodes)
            {
              if (n2.Name.Trim().Equals("Questions"))
              {
                foreach (XmlNode n3 in n2.ChildNodes)
                {
                  if (n3.ChildNodes[0].InnerText.Trim().ToLower().Equals(question_id_))
                  {
                    foreach(XmlNode n4 in n3.ChildNodes)
                    {
                      if( n4.Name.Trim().Equals("Options"))
                      {
                        // RemoveAll clears every child Option (and any attributes) from the
                        // container.
                        n4.RemoveAll();
                        break;
                      }
                    }
                    break;
                  }
                }
                break;
              }
            }
            break;
          }
        }
        Save();
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// Returns a Game whose fields are filled from the matching record. An unmatched id gives a new
    /// Game with default values, and a failure partway keeps the fields read before it, so callers
    /// cannot tell these cases from a full read by the return value alone.
    /// </summary>
    public Game GetGameOffline(String game_id_)
    {
      Game game = new Game();
      try
      {
        Load();
        foreach (XmlNode node in _root.ChildNodes)
        {
          if (node.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            // Only the named scalar fields are copied; the Questions subtree is ignored here.
            foreach (XmlNode node2 in node.ChildNodes)
            {
              if (node2.Name.Trim().ToLower().Equals("game_id"))
              {
                game.game_id = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("title"))
              {
                game.title = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("allow_names"))
              {
                game.allow_names = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("time_limit"))
              {
                game.time_limit = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("points_limit"))
              {
                game.points_limit = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("start_msg"))
              {
                game.start_msg = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("pause_msg"))
              {
                game.pause_msg = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("win_msg"))
              {
                game.win_msg = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("finish_msg"))
              {
                game.finish_msg = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("question_points"))
              {
                game.question_points = node2.InnerText;
              }
              else if (node2.Name.Trim().ToLower().Equals("created_at"))
              {
                game.created_at = node2.InnerText;
              }
            }
            break;
          }
        }
        return game;
      }
      catch (Exception) 
      {
        return game;
      }
    }

    /// <summary>
    /// Builds one Game per root child in document order, which is creation order because
    /// AddGameOffline appends. Questions are not loaded, and a failure mid-loop returns the games
    /// collected so far.
    /// </summary>
    public List<Game> GetGamesOffline()
    {
      List<Game> games = new List<Game>();
      try
      {
        Load();
        foreach (XmlNode n in _root.ChildNodes)
        {
          // Unlike the lookups, every root child is taken without reading ChildNodes[0], so a
          // child with no elements still adds a Game with default fields.
          Game game = new Game();
          foreach (XmlNode node in n.ChildNodes)
          {
            if (node.Name.Trim().ToLower().Equals("game_id"))
            {
              game.game_id = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("title"))
            {
              game.title = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("allow_names"))
            {
              game.allow_names = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("time_limit"))
            {
              game.time_limit = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("points_limit"))
            {
              game.points_limit = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("start_msg"))
            {
              game.start_msg = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("pause_msg"))
            {
              game.pause_msg = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("win_msg"))
            {
              game.win_msg = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("finish_msg"))
            {
              game.finish_msg = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("question_points"))
            {
              game.question_points = node.InnerText;
            }
            else if (node.Name.Trim().ToLower().Equals("created_at"))
            {
              game.created_at = node.InnerText;
            }
          }
          games.Add(game);
        }
        return games;
      }
      catch (Exception)
      {
        return games;
      }
    }

    /// <summary>
    /// Returns the question matching question_id_ inside the game matching game_id_, or a new
    /// Question with default fields if either id finds nothing; its options are not read.
    /// </summary>
    public Question GetQuestionOffline(String game_id_,String question_id_)
    {
      Question question = new Question();
      try
      {
        Load();
        foreach (XmlNode n1 in _root.ChildNodes)
        {
          if (n1.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach (XmlNode n2 in n1.ChildNodes)
            {
              if (n2.Name.Trim().Equals("Questions"))
              {
                foreach (XmlNode n3 in n2.ChildNodes)
                {
                  // A question is recognised by its first child, so question_id must stay the
                  // first element written in AddQuestionOffline.
                  if (n3.ChildNodes[0].InnerText.Trim().ToLower().Equals(question_id_))
                  {
                    foreach (XmlNode n4 in n3.ChildNodes)
                    {
                      if (n4.Name.Trim().ToLower().Equals("question_id"))
                      {
                        question.question_id = n4.InnerText;
                      }
                      else if (n4.Name.Trim().ToLower().Equals("title"))
                      {
                        question.title = n4.InnerText;
                      }
                      else if (n4.Name.Trim().ToLower().Equals("game_id"))
                      {
                        question.game_id = n4.InnerText;
                      }
                      else if (n4.Name.Trim().ToLower().Equals("minus"))
                      {
                        question.minus = n4.InnerText;
                      }
                      else if (n4.Name.Trim().ToLower().Equals("points"))
                      {
                        question.points = n4.InnerText;
                      }
                      else if (n4.Name.Trim().ToLower().Equals("type"))
                      {
                        question.type = n4.InnerText;
                      }
                      else if (n4.Name.Trim().ToLower().Equals("sort_order"))
                      {
                        question.sort_order = n4.InnerText;
                      }
                      else if (n4.Name.Trim().ToLower().Equals("created_at"))
                      {
                        question.created_at = n4.InnerText;
                      }
                    }
                    break;
                  }
                }
                break;
              }
            }
            break;
          }
        }
        return question;
      }
      catch (Exception)
      {
        return question;
      }
    }

    /// <summary>
    /// Lists the questions of one game in document order, which is the order they were added;
    /// sort_order is copied into each object but not used to order the list.
    /// </summary>
    public List<Question> GetQuestionsOffline(String game_id_)
    {
      List<Question> questions = new List<Question>();
      try
      {
        Load();
        foreach (XmlNode n1 in _root.ChildNodes)
        {
          if (n1.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach (XmlNode n2 in n1.ChildNodes)
            {
              if (n2.Name.Trim().Equals("Questions"))
              {
                foreach (XmlNode n3 in n2.ChildNodes)
                {
                  // A new object per Question element, so fields absent from one record stay at
                  // their defaults instead of carrying over from the previous question.
                  Question question = new Question();
                  foreach (XmlNode node in n3.ChildNodes)
                  {
                    if (node.Name.Trim().ToLower().Equals("question_id"))
                    {
                      question.question_id = node.InnerText;
                    }
                    else if (node.Name.Trim().ToLower().Equals("title"))
                    {
                      question.title = node.InnerText;
                    }
                    else if (node.Name.Trim().ToLower().Equals("game_id"))
                    {
                      question.game_id = node.InnerText;
                    }
                    else if (node.Name.Trim().ToLower().Equals("minus"))
                    {
                      question.minus = node.InnerText;
                    }
                    else if (node.Name.Trim().ToLower().Equals("points"))
                    {
                      question.points = node.InnerText;
                    }
                    else if (node.Name.Trim().ToLower().Equals("type"))
                    {
                      question.type = node.InnerText;
                    }
                    else if (node.Name.Trim().ToLower().Equals("sort_order"))
                    {
                      question.sort_order = node.InnerText;
                    }
                    else if (node.Name.Trim().ToLower().Equals("created_at"))
                    {
                      question.created_at = node.InnerText;
                    }
                  }
                  questions.Add(question);
                }
                break;
              }
            }
            break;
          }
        }
        // An unmatched game id returns the empty list created above.
        return questions;
      }
      catch (Exception)
      {
        return questions;
      }
    }

    /// <summary>
    /// Lists the options of one question in the order they were added; an unmatched game or
    /// question id, or a failure before any option is read, gives an empty list.
    /// </summary>
    public List<Option> GetOptionsOffline(String game_id_, String question_id_)
    {
      List<Option> options = new List<Option>();
      try
      {
        Load();
        foreach (XmlNode n1 in _root.ChildNodes)
        {
          if (n1.ChildNodes[0].InnerText.Trim().ToLower().Equals(game_id_))
          {
            foreach (XmlNode n2 in n1.ChildNodes)
            {
              if (n2.Name.Trim().Equals("Questions"))
              {
                foreach (XmlNode n3 in n2.ChildNodes)
                {
                  if (n3.ChildNodes[0].InnerText.Trim().ToLower().Equals(question_id_))
                  {
                    foreach(XmlNode n4 in n3.ChildNodes)
                    {
                      if (n4.Name.Trim().Equals("Options"))
                      {
                        foreach (XmlNode n5 in n4.ChildNodes)
                        {
                          // Each Option element yields a new object, filled by element name, so
                          // the order of its children does not matter here.
                          Option option = new Option();
                          foreach (XmlNode node in n5.ChildNodes)
                          {
                            if (node.Name.Trim().ToLower().Equals("option_id"))
                            {
                              option.option_id = node.InnerText;
                            }
                            else if (node.Name.Trim().ToLower().Equals("title"))
                            {
                              option.title = node.InnerText;
                            }
                            else if (node.Name.Trim().ToLower().Equals("question_id"))
                            {
                              option.question_id = node.InnerText;
                            }
                            else if (node.Name.Trim().ToLower().Equals("is_correct"))
                            {
                              option.is_correct = node.InnerText;
                            }
                          }
                          options.Add(option);
                        }
                        break;
                      }
                    }
                    break;
                  }
                }
                break;
              }
            }
            break;
          }
        }
        // On success or when nothing matched, the list holds every option read so far.
        return options;
      }
      catch (Exception)
      {
        return options;
      }
    }
  }
}
